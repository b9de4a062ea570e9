/*
 * Falls at monsterSpeed until y reaches 0, where its speed is set to zero so it stays there;
 * touching a player-tagged collider lowers config.hp by one.
 */
using UnityEngine;

public class monster2Script : MonoBehaviour
{

    public int monsterSpeed;
    void Update()
    {
        float run_distin = monsterSpeed * Time.deltaTime;
        this.transform.Translate(Vector3.down * run_distin);

        if (this.transform.position.y <= -20)
        {
            Destroy(gameObject);
        }
        if (this.transform.position.y <= 0)
        {
            monsterSpeed = 0;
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
