using System;
using UnityEngine;

[Serializable]
public class gudingFPS : MonoBehaviour
{
    public gudingFPS()
    {
    }

    public virtual void Awake()
    {
        Application.targetFrameRate = 60;
    }

    public virtual void Main()
    {
    }
}
