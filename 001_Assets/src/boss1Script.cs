/*
 * Boss that drops to y 10, then patrols sideways between x -17 and 17, reversing monsterSpeed at
 * each edge. Every fireRate seconds it spawns all three bullet prefabs at its position. Its hp is
 * static, so every instance shares it, and this class never changes it. Bands of that hp choose a
 * new patrol speed.
 */
using UnityEngine;


[System.Serializable]
public class boss1Script : MonoBehaviour {

    public int monsterSpeed;
    public Rigidbody bullet;
    public Rigidbody bullet2;
    public Rigidbody bullet3;
    public static int hp = 120;
    public int fireRate = 1;
	private float nextFire;
	private int phase;
	public void Update()
	{
		float amtToMove = monsterSpeed * Time.deltaTime;
        // At exactly y 10 both branches run in the same frame.
        if (transform.position.y >= 10)
            transform.Translate(Vector3.down * amtToMove);
        if (transform.position.y <= 10)
        {
            // A negative monsterSpeed turns this into a rightward move. Clamping to the edge
            // before flipping the sign stops the object from staying outside the range and
            // flipping again on the next frame.
            transform.Translate(Vector3.left * amtToMove);
            if (transform.position.x<-17)
            {
                Vector3 position = transform.position;
                position.x = -17;
                transform.position = position;
                monsterSpeed *= -1;
            }
            if (transform.position.x > 17)
            {
                Vector3 position = transform.position;
                position.x = 17;
                transform.position = position;
                monsterSpeed *= -1;
            }
        }
        
        if (Time.time > nextFire)
        {
            nextFire = Time.time + fireRate;
            // fireRate is set back to 1 after scheduling, so any other starting value only affects
            // the first interval.
            fireRate = 1;
            Instantiate(bullet, transform.position, transform.rotation);
            Instantiate(bullet2, transform.position, transform.rotation);
            Instantiate(bullet3, transform.position, transform.rotation);
        }

        // phase makes each band apply its speed only once, so the edge bounces can flip the sign
        // afterwards. For example, hp 90 sets speed 10 and phase 1, and later frames in that band
        // leave the speed alone. The values 100, 75, 74, 50, 49, 25, 24 and 1 or below match no
        // band and keep the current speed.
        if (hp < 100 && hp > 75 && phase != 1) { monsterSpeed = 10; phase = 1; }
        if (hp < 74 && hp > 50 && phase != 2) { monsterSpeed = -10; phase = 2; }
        if (hp < 49 && hp > 25 && phase != 3) { monsterSpeed = 30; phase = 3; }
        if (hp < 24 && hp > 1 && phase != 4) { monsterSpeed = -30; phase = 4; }
        if(hp<0)
        Destroy(this.gameObject);
	}
    public void OnTriggerEnter(Collider otherObject)
    {
        if (otherObject.gameObject.tag == "player")
            config.hp--;
	}
}
