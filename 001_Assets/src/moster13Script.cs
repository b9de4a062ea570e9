/*
 * Enemy with 15 hp, set on its first Update, that falls at monsterSpeed and slows to 4 units per
 * second at or below y = 15. From then on it sets paotongzhixian.bullettrue every frame.
 * Bullet-tagged hits cost 1 hp and bullet2-tagged hits cost 5.
 */
using UnityEngine;

public class moster13Script : MonoBehaviour
{
    public  int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹
    public int hp;
    public bool reast = true;
    public Rigidbody baozha;
    public float fireRate = 0.3f;
    private float nextFire;
    void Update()
    {
        if (reast)
        {
            hp = 15;
            reast = false;
        }
        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        // Below 0 hp it spawns the baozha prefab and is destroyed; for example, three bullet2 hits
        // take 15 to 0 and any further hit ends it.
        if (hp < 0)
        {
            Instantiate(baozha, this.transform.position, this.transform.rotation);
            Destroy(gameObject);
        }
        if (this.transform.position.y <= 15)
        {
            monsterSpeed = 4;
            paotongzhixian.bullettrue = true;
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
            hp = hp - 5;
        }
 
    }
}
