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

    public jiasu()
    {
    }

    static jiasu()
    {
    }

    public virtual void Update()
    {
        float num = (float)(this.monsterSpeed) * Time.deltaTime;
        this.transform.Translate(Vector3.down * (float)10 * Time.deltaTime);
        if ((double)this.transform.position.y <= 20)
        {
            jiashi2.monsterSpeed = this.bspeed;
            bankScript bankScript = this.target.GetComponent(typeof(bankScript)) as bankScript;
            bankScript.monsterSpeed = this.bspeed - 2;
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
