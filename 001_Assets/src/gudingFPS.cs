/*
 * Asks Unity to run at 60 frames per second once this component wakes.
 */
using System;
using UnityEngine;

[Serializable]
public class gudingFPS : MonoBehaviour
{
    public virtual void Awake()
    {
        Application.targetFrameRate = 60;
    }
}
