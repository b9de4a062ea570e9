/*
 * Falls at monsterSpeed. The player loses one config.hp either when the object passes y = -20 or
 * when it touches a player-tagged collider, and both cases destroy it.
 */
using UnityEngine;

public class monster4Script : MonoBehaviour
{
    public  int monsterSpeed;//怪物速度
    void Update()
    {


        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (this.transform.position.y <= -20)
        {
            Destroy(gameObject);
            config.hp--;
        }
    }
    void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
        {
            Destroy(gameObject);
            config.hp--;
        }

    }
}
