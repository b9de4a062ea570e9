using System;
using UnityEngine;

[Serializable]
public class hanger_yueya : MonoBehaviour
{
    public int monsterSpeed;

    public bool reast;

    public Transform player_hanger;

    public int screen;

    public int dis;

    [NonSerialized]
    public static int outSpeed = 10;

    public hanger_yueya()
    {
        this.monsterSpeed = 35;
        this.reast = true;
    }

    public virtual void Update()
    {
        float amtToMove = this.monsterSpeed * Time.deltaTime;
        if (this.transform.position.y > this.screen)
            this.transform.Translate(Vector3.down * hanger_yueya.outSpeed * Time.deltaTime);
        if (this.transform.position.y <= this.screen)
            this.transform.Translate(Vector3.down * amtToMove);
        if (this.transform.position.y <= this.dis)
            UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
        {
            config.supermode = true;
            UnityEngine.Object.Instantiate(this.player_hanger, this.transform.position, this.transform.rotation);
            config.hanger = 1;
            UnityEngine.Object.Destroy(this.gameObject);
            UnityEngine.Object.Destroy(otherObject.gameObject);
        }
    }

    public virtual void Main()
    {
    }
}
