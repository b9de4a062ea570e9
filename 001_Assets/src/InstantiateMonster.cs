/*
 * Spawns stage prompts, and once an extra enemy, as the shared static stage counter sence rises.
 * load works as a latch, so each stage's spawn runs on a single frame. A block fires only when
 * load has caught up to the same value, so sence has to step through 0 to 5 in order.
 */
using System;
using UnityEngine;

[Serializable]
public class InstantiateMonster : MonoBehaviour
{
    [NonSerialized]
    public static int sence;

    [NonSerialized]
    public static int load;

    public Transform moster1;

    public Transform moster11;

    public Transform moster15;

    public Transform moster21;

    public Transform end;

    public Transform boss1;

    public Transform tips1;

    public Transform tips2;

    public Transform tips3;

    public Transform tips4;

    public Transform tips5;

    public virtual void Update()
    {
        if (sence == 0 && load == 0)
            load++;
        if (sence == 1 && load == 1)
        {
            load++;
            // X is Screen.width / 1919.5, so a screen 960 pixels wide gives about 0.5.
            Instantiate(tips1, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);

        }
        if (sence == 2 && load == 2)
        {
            load++;
            Instantiate(tips2, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
            Instantiate(moster11, new Vector3(-10, 20, 0f), Quaternion.identity);
        }
        if (sence == 3 && load == 3)
        {
            load++;
            Instantiate(tips3, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
        }
        if (sence == 4 && load == 4)
        {
            load++;
            Instantiate(tips4, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
        }
        if (sence == 5 && load == 5)
        {
            load++;
            Instantiate(tips5, new Vector3(Screen.width / 1919.5f, 0.98f, 0f), Quaternion.identity);
        }
        Debug.Log("End = " + sence);
    }
}
