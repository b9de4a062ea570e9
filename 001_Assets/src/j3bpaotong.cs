/*
 * Gun that fires along its own rotation while at or below y 17.7 and the static bullettrue is on.
 * It turns about z faster the lower it sits, so successive shots sweep around. Touching a
 * player-tagged object decrements config.hp.
 */
using System;
using UnityEngine;

[Serializable]
public class j3bpaotong : MonoBehaviour
{
    public int monsterSpeed;

    public Rigidbody bullet;

    [NonSerialized]
    public static bool bullettrue;

    public int num;

    public float fireRate = 0.2f;

    private float nextFire;

    public virtual void Update()
    {
        if (this.transform.position.y <= 17.7f && Time.time > this.nextFire && j3bpaotong.bullettrue)
        {
            this.nextFire = Time.time + this.fireRate;
            Instantiate(this.bullet, this.transform.position, this.transform.rotation);
        }
        // Rates are 30 degrees per second for y in (9, 17], 50 for (4, 8] and 70 at 3 or below.
        // Between those bands it holds its angle.
        if (this.transform.position.y <= 17)
        {
            if (this.transform.position.y > 9)
                this.transform.Rotate(0f, 0f, 30 * Time.deltaTime);
        }
        if (this.transform.position.y <= 8)
        {
            if (this.transform.position.y > 4)
                this.transform.Rotate(0f, 0f, 50 * Time.deltaTime);
        }
        if (this.transform.position.y <= 3)
            this.transform.Rotate(0f, 0f, 70 * Time.deltaTime);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
    }
}
