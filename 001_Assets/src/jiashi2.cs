/*
 * Falling obstacle that, once it nears either player's height, slides sideways at pengSpeed: right
 * when left is set, left when right is set. Its descent speed is the static monsterSpeed, shared
 * by every instance and changed at run time by jiasu.
 */
using System;
using UnityEngine;

[Serializable]
public class jiashi2 : MonoBehaviour
{
    public bool peng;

    public int pengSpeed = 40;

    public bool left;

    public bool right;

    [NonSerialized]
    public static int monsterSpeed = 5;

    public virtual void Update()
    {
        float amtToMove = jiashi2.monsterSpeed * Time.deltaTime;
        if (this.transform.position.y > 25)
            this.transform.Translate(Vector3.down * 10 * Time.deltaTime);
        if (this.transform.position.y <= 25)
            this.transform.Translate(Vector3.down * amtToMove);
        // peng is never cleared, so the sideways motion continues. For example, with
        // playerScript.y at -15 it starts once this object is below y -5.
        if (this.transform.position.y < playerScript.y + 10 || this.transform.position.y < playerScript_two.y + 10)
            this.peng = true;
        if (this.peng && this.left)
            this.transform.Translate(Vector3.right * this.pengSpeed * Time.deltaTime);
        if (this.peng && this.right)
            this.transform.Translate(Vector3.left * this.pengSpeed * Time.deltaTime);
        if (this.transform.position.y < -30)
            Destroy(this.gameObject);
        if (this.transform.position.x < -100)
            Destroy(this.gameObject);
        if (this.transform.position.x > 100)
            Destroy(this.gameObject);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
        // Zeroing pengSpeed on a shitou contact stops the sideways slide for good while the fall
        // continues.
        if (otherObject.gameObject.tag == "shitou")
            this.pengSpeed = 0;
    }
}
