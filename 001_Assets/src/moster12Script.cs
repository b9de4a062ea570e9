/*
 * Enemy that falls at monsterSpeed and, once at or below y = 17.7, spawns the bullet prefab at its
 * own position and rotation every fireRate seconds. Each bullet-tagged hit costs one hp, and it is
 * destroyed once hp goes below 0, so from 10 the eleventh hit removes it. It is also removed at y
 * = -20, and a player-tagged touch lowers config.hp.
 */
using UnityEngine;

public class moster12Script : MonoBehaviour
{
    public  int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹
    public int hp;
    public bool reast = true;
    public int fireRate = 1;
    private float nextFire;
    void Update()
    {
        // reast forces hp to 10 on the first Update, overriding any value set in the inspector.
        if (reast)
        {
            hp = 10;
            reast = false;
        }

        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (this.transform.position.y <= 17.7f )
        {
            if (Time.time > nextFire)
            {
                nextFire = Time.time + fireRate;
                // 睡眠时间， 暂停时间

                fireRate = 1;//发射子弹篮孩子
                Instantiate(bullet, this.transform.position, this.transform.rotation);
            }

        }

        if (this.transform.position.y <= -20)
        {
            Destroy(gameObject);
        }
        if (hp < 0)
        {
             Destroy(gameObject);
        }
    }
     void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
         {
             config.hp--;
         }
         if (otherObject.gameObject.tag == "bullet")//扣血
         {
             hp--;
         }
     }
   

}
