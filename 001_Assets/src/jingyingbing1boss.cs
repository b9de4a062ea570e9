/*
 * Elite boss that descends, slows to speed 1 at y 15, and adds to stageconfig.boss11 when it dies
 * or passes y -20. While zuanyun is set it keeps paotongzhixian.bullettrue on every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class jingyingbing1boss : MonoBehaviour
{
    public int monsterSpeed;

    public Rigidbody bullet;

    public int hp;

    public bool reast = true;

    public Rigidbody baozha;

    public bool zuanyun;

    public float fireRate = 0.3f;

    private float nextFire;

    public virtual void Update()
    {
        if (this.reast)
        {
            // hp is forced to 30 on the first Update, overriding the inspector value. Death needs
            // hp below 0, for example 31 bullet hits or 7 bullet2 hits (7 x 5 = 35).
            this.hp = 30;
            this.reast = false;
        }
        float amtToMove = this.monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * amtToMove);
        if (this.hp < 0)
        {
            Instantiate(this.baozha, this.transform.position, this.transform.rotation);
            stageconfig.boss11++;
            Destroy(this.gameObject);
        }
        if (this.transform.position.y <= 15)
            this.monsterSpeed = 1;
        if (this.zuanyun)
            paotongzhixian.bullettrue = true;
        // The hp >= 0 test keeps a dying boss from counting twice, because Destroy only takes
        // effect at the end of the frame.
        if (this.transform.position.y <= -20 && this.hp >= 0)
        {
            stageconfig.boss11++;
            Destroy(this.gameObject);
        }
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
        if (otherObject.gameObject.tag == "bullet")
            this.hp--;
        if (otherObject.gameObject.tag == "bullet2")
            this.hp -= 5;
    }
}
