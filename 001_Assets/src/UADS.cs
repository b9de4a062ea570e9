/*
 * Each frame copies whether a rewarded video ad is ready into the static flag OPAD.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;

[Serializable]
public class UADS : MonoBehaviour
{
    [NonSerialized]
    public static bool OPAD;

    [NonSerialized]
    public static int ADID;

    public virtual void Update()
    {
        OPAD = Advertisement.IsReady("rewardedVideo");
    }
}
