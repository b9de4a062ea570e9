/*
 * Falls at monsterSpeed while swinging sideways. monsterLr is a sideways speed that changes by one
 * every fireRate seconds, rising to 15 and then falling to -15 before it rises again. The object
 * is removed below y = -20, and touching a player-tagged collider lowers the shared config.hp.
 */
using UnityEngine;

public class Monster21Script : MonoBehaviour
{

    public int monsterSpeed;
    public int monsterLr;


    public int left;
    public Rigidbody baozha;
    public float fireRate = 0.03f;
    private float nextFire;
    void Update()
    {
        // The rising phase only starts once y is at or below 17.7; the falling phase has no height
        // check.
        if (left == 0)
        {
            if (this.transform.position.y <= 17.7f)
            {
                if (Time.time > nextFire)
                {
                    nextFire = Time.time + fireRate;
                    // 睡眠时间， 暂停时间
                    fireRate = 0.03f;
                    monsterLr = monsterLr + 1;
                }
            }
        }
        if (monsterLr >= 15)
        {
            left = 1;
        }
        if (monsterLr <= -15)
        {
            left = 0;
        }
        if (left == 1)
        {
            if (Time.time > nextFire)
            {
                nextFire = Time.time + fireRate;
                // 睡眠时间， 暂停时间
                fireRate = 0.03f;
                monsterLr = monsterLr - 1;
            }
        }
        // A positive monsterLr moves along local left and a negative one moves right; for example,
        // 10 at 0.02 s per frame shifts the object 0.2 units.
        float run_distin = monsterLr * Time.deltaTime;
        this.transform.Translate(Vector3.left * run_distin);



        run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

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

    }
}
