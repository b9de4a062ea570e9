/*
 * Variant of jiashi2 with its own falling speed. It starts sliding sideways below y 10 whatever
 * the players' positions. Below y -20 it stops falling instead of being destroyed, though a set
 * peng keeps it sliding.
 */
using System;
using UnityEngine;

[Serializable]
public class jiashiboss : MonoBehaviour
{
    public int monsterSpeed = 10;

    public bool peng;

    public int pengSpeed = 40;

    public bool left;

    public bool right;

    public virtual void Update()
    {
        float amtToMove = this.monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * amtToMove);
        if (this.transform.position.y < 10)
            this.peng = true;
        if (this.peng && this.left)
            this.transform.Translate(Vector3.right * this.pengSpeed * Time.deltaTime);
        if (this.peng && this.right)
            this.transform.Translate(Vector3.left * this.pengSpeed * Time.deltaTime);
        if (this.transform.position.y < -20)
            this.monsterSpeed = 0;
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
        // A shitou contact sets pengSpeed to 0, ending the sideways move.
        if (otherObject.gameObject.tag == "shitou")
            this.pengSpeed = 0;
    }
}
