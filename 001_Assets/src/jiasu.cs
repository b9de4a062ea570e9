/*
 * Falling marker that, on reaching y 20, sets the shared jiashi2 speed to bspeed and target's
 * bankScript speed to bspeed - 2, for example 12 and 10. It then destroys itself so this happens
 * once. target must carry a bankScript.
 */
using System;
using UnityEngine;

[Serializable]
public class jiasu : MonoBehaviour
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
            jiashi2.monsterSpeed = this.bspeed;
            this.target.GetComponent<bankScript>().monsterSpeed = this.bspeed - 2;
            Destroy(this.gameObject);
        }
    }
}
