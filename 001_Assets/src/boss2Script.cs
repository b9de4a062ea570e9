/*
 * Boss that moves down until y 15, then drifts at monsterSpeed_x and monsterSpeed_y, reversing one
 * axis when it touches a tanup or tanleft trigger. A bullet hit costs 1 hp and a bullet2 hit costs
 * 5. Below 30 hp it turns red and raises paotong2b.bullettrue. Below zero hp it spawns baozha,
 * increments stageconfig.boss22 and is destroyed.
 */
using UnityEngine;


[System.Serializable]
public class boss2Script : MonoBehaviour {

	public int monsterSpeed;
	public int hp;
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public Rigidbody baozha;
	public AudioClip music2;

	public void Update()
	{
		float amtToMove = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * amtToMove);
		float lefttoMove = monsterSpeed_x * Time.deltaTime;
		float updowntoMove= monsterSpeed_y * Time.deltaTime;
		// monsterSpeed is zeroed here, so the downward move above stops from the next frame on.
		// The drift uses local axes, so a positive monsterSpeed_y moves the boss down.
		if(transform.position.y<=15)
		{
			monsterSpeed = 0;
			transform.Translate(Vector3.right * lefttoMove);
			transform.Translate(Vector3.down * updowntoMove);

		}

		if (hp < 0)
		{
			Instantiate(baozha,transform.position, transform.rotation);
			stageconfig.boss22++;
			Destroy(gameObject);
		}
		if(hp<30)
		{
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.g=0;
			color.b=0;
			gameObject.GetComponent<Renderer>().material.color = color;
			paotong2b.bullettrue=true;
		}
		
	}
	public void OnTriggerEnter(Collider otherObject) {
				if (otherObject.gameObject.tag == "player")
						config.hp--;
				if (otherObject.gameObject.tag == "tanup")
						monsterSpeed_y*=-1;
		
						if (otherObject.gameObject.tag == "tanleft")
								monsterSpeed_x*=-1;
		 if (otherObject.gameObject.tag == "bullet")
						hp--;
				if (otherObject.gameObject.tag == "bullet2")
						hp-=5;
				

		
		}
}
