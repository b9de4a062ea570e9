/*
 * Boss with 200 hp, set on its first Update, that falls at monsterSpeed and, at or below y = 15,
 * stops and fires the bullet prefab every fireRate seconds (0.01 after the first shot). Each shot
 * pins the static mby at -17 and shifts the static mbx, the point that mbScriptdemo2 bullets aim
 * at on their first frame. It is destroyed when hp drops below 0 or at y = -20.
 */
using UnityEngine;

public class mosterTest1 : MonoBehaviour
{
    public int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹
    public int hp;
    public bool reast = true;
    [System.NonSerialized]
    public static float mbx;
    [System.NonSerialized]
    public static float mby;
    public float fireRate;
    private float nextFire;

    public int bulletpre;
    public int excursion = 1;
    void Update()
    {
        if (reast)
        {
            hp = 200;
            reast = false;
        }

        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (hp < 0)
        {
            Destroy(gameObject);
        }
        // For example, mbx rises from 0 through 8, 16, 24 and 32, then falls by 3 until it passes
        // -25 at -28, and then rises again.
        if (mbx > 25f)
        {
            bulletpre = 1;
        }
        if (mbx < -25f)
        {
            bulletpre = 0;

        }
        if (this.transform.position.y <= 15)
        {
            if (Time.time > nextFire)
            {
                monsterSpeed = 0;
                nextFire = Time.time + fireRate;
                fireRate = 0.01f;
                mby = -17;
                Instantiate(bullet, this.transform.position, this.transform.rotation);
                if (bulletpre == 0) { mbx = mbx + 8;}
                if (bulletpre == 1){ mbx = mbx - 3;}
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
