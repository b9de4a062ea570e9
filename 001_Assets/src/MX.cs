/*
 * Moves the object straight down each frame, at a fixed 10 units per second above y = 25 and at
 * monsterSpeed units per second from there on, and destroys it once y reaches -30.
 */
using UnityEngine;

public class MX : MonoBehaviour
{
    public int num;
    public  float monsterSpeed;
    void Update()
    {
        float run_distin = monsterSpeed * Time.deltaTime;
        if (this.transform.position.y >25)
        {
            this.transform.Translate(Vector3.down *10* Time.deltaTime);
        }

        if (this.transform.position.y <= 25)
        {
            this.transform.Translate(Vector3.down * run_distin);
        }

        if (this.transform.position.y <=-30)
        {
            Destroy(gameObject);
        }
    }
}
