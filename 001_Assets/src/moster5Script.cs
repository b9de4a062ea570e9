/*
 * Falls at monsterSpeed until y reaches 16, then stops and is pinned exactly at y = 16. The static
 * hp is shared by every instance; once it drops below 0, each instance spawns the bullet prefab on
 * its next Update and destroys itself.
 */
using UnityEngine;

public class moster5Script : MonoBehaviour
{
    public int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹
    [System.NonSerialized]
    public static int hp=5;
    void Update()
    {


        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (this.transform.position.y <= 16)
        {
            monsterSpeed = 0;
            int mboostery=16;
            Vector3 mbooster = this.transform.position;
            mbooster.y = mboostery;
            this.transform.position = mbooster;
        }
        if (hp < 0)
        {
            Instantiate(bullet, this.transform.position, this.transform.rotation);
            Destroy(gameObject);
        }

    }
  
}
