/*
 * Enemy that descends until y is at or below 15, then stops and fires the bullet prefab every
 * fireRate seconds while walking the static target point mbx/mby around the rectangle |x| ≤ 23.6,
 * |y| ≤ 17.7. bulletpre picks the edge: 0 moves right by excursion, 1 up by 5, 2 left by 3, 3 down
 * by 4. Below 0 hp it spawns baozha, increments stageconfig.boss5 and is destroyed.
 */
using UnityEngine;

public class moster14Script : MonoBehaviour
{
    public  int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹
    public int hp;
    public bool reast = true;
    /// <summary>
    /// mbx and mby are static, so every instance shares and advances one point, and the point keeps
    /// its last position for the next spawn.
    /// </summary>
    [System.NonSerialized]
    public static float mbx=-22;
    [System.NonSerialized]
    public static float mby=-16;
    public Rigidbody baozha;
    public float fireRate;
    private float nextFire;
    public int bulletpre;
    public int excursion = 1;
    void Update()
    {

        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (hp < 0)
        {
            Instantiate(baozha, this.transform.position, this.transform.rotation);
            stageconfig.boss5++;
            Destroy(gameObject);
        }
        // The clamps run before the step, so an overshoot is pulled back to the edge and the next
        // direction begins. For example, from (-22, -16) mbx climbs by 1 to 24 and is clamped to
        // 23.6, then mby climbs -11, -6, ..., 19 and is clamped to 17.7.
        if (mbx > 23.6f )
        {
            bulletpre = 1;
            mbx = 23.6f;
        }
        if (mby > 17.7f )
        {
            bulletpre = 2;
            mby = 17.7f;
            
        }
        if (mbx < -23.6f )
        {
            bulletpre = 3;
            mbx = -23.6f;
        }
        if (mby < -17.7f )
        {
            bulletpre = 0;
            mby = -17.7f;
            
        }
        if (this.transform.position.y <= 15)
        {
          if (Time.time > nextFire)
            {
                // monsterSpeed is only zeroed inside the fire branch, so the enemy stops at its
                // first shot below y = 15.
                monsterSpeed = 0;
                nextFire = Time.time + fireRate;
                fireRate = 0.02f;
                Instantiate(bullet, this.transform.position, this.transform.rotation);
                if (bulletpre == 0)
                {
                    mbx = mbx+excursion;
                }
                if (bulletpre == 1)
                {
                    mby = mby + 5;
                }
                if (bulletpre == 2)
                {
                    mbx = mbx - 3;
                }
                if (bulletpre == 3)
                {
                    mby = mby - 4;
                }
          }
       }
       // excursion grows every frame while bulletpre is 3, not once per shot, and wraps from 16
       // back to 1, so the rightward step on the next bottom pass depends on how many frames the
       // down edge took.
       if (bulletpre ==  3) 
        {
            excursion = excursion + 1;
        }
        if (excursion > 15)
        {
            excursion = 1;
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
        if (otherObject.gameObject.tag == "bullet2")//扣血
        {
            hp=hp-5;
        }
 
    }
}
