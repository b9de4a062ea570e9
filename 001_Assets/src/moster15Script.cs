/*
 * Falls at monsterSpeed and, once at or below y = 17.7, switches to 7 units per second and spawns
 * the bullet prefab at its own position and rotation every fireRate seconds (1 after the first
 * shot). It is destroyed at y = -20; bullet-tagged hits lower its hp, and a player-tagged touch
 * lowers config.hp.
 */
using UnityEngine;

public class moster15Script : MonoBehaviour
{
    public  int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹
    public int hp;
    public int fireRate = 1;
    private float nextFire;
    void Update()
    {

        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (this.transform.position.y <= 17.7f)
        {
            if (Time.time > nextFire)
            {
                monsterSpeed = 7;
                nextFire = Time.time + fireRate;
                fireRate = 1;//发射子弹篮孩子
                Instantiate(bullet, this.transform.position, this.transform.rotation);
            }
        }

        if (this.transform.position.y <= -20)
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
