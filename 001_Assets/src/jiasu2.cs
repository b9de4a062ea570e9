/*
 * Falling marker that, on reaching y 20, raises the static paolp35.outSpeed to 35 and destroys
 * itself. gameover puts that speed back to 10.
 */
using System;
using UnityEngine;

[Serializable]
public class jiasu2 : MonoBehaviour
{
    [NonSerialized]
    public static int num;

    public float monsterSpeed;

    public int bspeed;

    public Transform target;

    public virtual void Update()
    {
        this.transform.Translate(Vector3.down * 10 * Time.deltaTime);
        if (this.transform.position.y <= 20)
        {
            paolp35.outSpeed = 35;
            Destroy(this.gameObject);
        }
    }
}
