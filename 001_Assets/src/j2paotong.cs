/*
 * Burst gun enabled through the static bullettrue, which jingyingbing2 sets on stopping. It fires
 * at or below y 17.7 and decrements config.hp when a player-tagged object touches it.
 */
using System;
using UnityEngine;

[Serializable]
public class j2paotong : MonoBehaviour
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
        if (this.transform.position.y <= 17.7f && Time.time > this.nextFire && j2paotong.bullettrue)
        {
            this.nextFire = Time.time + this.fireRate;
            Instantiate(this.bullet, this.transform.position, this.transform.rotation);
            this.num++;
        }
        // Shots come 0.2 s apart. The 2nd switches fireRate to 1, so the 3rd schedules a 1 s pause
        // and resets num.
        if (this.num == 2)
           this.fireRate = 1;
        if (this.num == 3)
        {
            this.fireRate = 0.2f;
            this.num = 0;
        }
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
    }
}
