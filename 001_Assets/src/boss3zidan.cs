/*
 * Projectile that falls at 10 units per second until y 20, then moves at monsterSpeed_x and
 * monsterSpeed_y. tanup, tanleft and shitou triggers reverse one axis and keep 99% of its speed,
 * while dashixia spawns baozha and destroys it. It is also destroyed outside ±30 in x, below -20
 * in y, or at 30 or above in y.
 */
using UnityEngine;
[System.Serializable]

public class boss3zidan : MonoBehaviour {
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public Rigidbody baozha;
	public bool scr;
	public void Update () {
		float lefttoMove = monsterSpeed_x * Time.deltaTime;
		float updowntoMove= monsterSpeed_y * Time.deltaTime;
		if (transform.position.y > 20) 
			transform.Translate(Vector3.down * 10 * Time.deltaTime);
		if (transform.position.y <=20) {
			scr=true;
			transform.Translate(Vector3.right * lefttoMove);
			transform.Translate(Vector3.down * updowntoMove);
		}
		if (transform.position.y <= -20)
			Destroy (gameObject);
		if (transform.position.y >= 30)
						Destroy (gameObject);
		if (transform.position.x >= 30)
			Destroy (gameObject);
		if (transform.position.x <= -30)
			Destroy (gameObject);
		// scr stays true once set, so the y 21 limit applies only to projectiles that have already
		// dropped to y 20.
		if(scr)
		if (transform.position.y >= 21)
						Destroy (gameObject);

	}
	public void OnTriggerEnter (Collider otherObject)
	{
				if (otherObject.gameObject.tag == "player")
						config.hp--;
		// Example: monsterSpeed_y 10 becomes -9.9 after one bounce and 9.801 after two, losing 1%
		// each time.
		if (otherObject.gameObject.tag == "tanup")
			monsterSpeed_y*=-0.99f;
		
		if (otherObject.gameObject.tag == "tanleft")
			monsterSpeed_x*=-0.99f;
		if (otherObject.gameObject.tag == "shitou")
			monsterSpeed_x*=-0.99f;

		if (otherObject.gameObject.tag == "dashixia") {
						Instantiate (baozha, transform.position, transform.rotation);
						Destroy (gameObject);
				}
	}
}
