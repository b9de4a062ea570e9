/*
 * Falling pickup like hanger_shuangpai, except that touching a player-tagged object sets
 * config.hanger to 1. Any value above 0 makes jingyingbing2boss follow playerScript_two.
 */
using System;
using UnityEngine;

[Serializable]
public class hanger_yueya : MonoBehaviour
{
    public int monsterSpeed = 35;

    public bool reast = true;

    public Transform player_hanger;

    public int screen;

    public int dis;

    [NonSerialized]
    public static int outSpeed = 10;

    public virtual void Update()
    {
        float amtToMove = this.monsterSpeed * Time.deltaTime;
        if (this.transform.position.y > this.screen)
            this.transform.Translate(Vector3.down * hanger_yueya.outSpeed * Time.deltaTime);
        if (this.transform.position.y <= this.screen)
            this.transform.Translate(Vector3.down * amtToMove);
        // Removal happens once y reaches dis, so a dis at or above screen ends the pickup before
        // its slow phase.
        if (this.transform.position.y <= this.dis)
            UnityEngine.Object.Destroy(this.gameObject);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
        {
            config.supermode = true;
            // Instantiate reads this pickup's transform before the Destroy calls, which only take
            // effect at the end of the frame.
            UnityEngine.Object.Instantiate(this.player_hanger, this.transform.position, this.transform.rotation);
            config.hanger = 1;
            UnityEngine.Object.Destroy(this.gameObject);
            UnityEngine.Object.Destroy(otherObject.gameObject);
        }
    }
}
