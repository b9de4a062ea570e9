/*
 * Falls at monsterSpeed until y drops to 19.5, then continues at a fixed 15 units per second and
 * is destroyed at y = -20; a player-tagged touch lowers config.hp.
 */
using UnityEngine;

public class moster11Script : MonoBehaviour
{
    public int monsterSpeed;//怪物速度
    public Rigidbody bullet;//怪物子弹

    void Update()
    {


        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);
        if (this.transform.position.y <= 19.5f)
        {
            monsterSpeed = 15;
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

    }
}
