/*
 * Boss that sets its hp to 200 on its first Update, then moves down until y 10, where it stops
 * itself and the target's bankScript and raises boss1paotong.bullettrue. At 60 hp or less it turns
 * red and also enables boss1paotonggenzong firing. Below zero hp it spawns baozha, increments
 * stageconfig.boss12 and is destroyed.
 */
using UnityEngine;


[System.Serializable]
public class boss1 : MonoBehaviour {

	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast = true;
	public Rigidbody baozha;
	public Transform target;
	public AudioClip music2;
	public float fireRate=0.3f;
	private float nextFire;
	public void Update()
	{
		

		// reast starts true, so any hp set in the Inspector is replaced by 200 on the first frame.
		if (reast == true)
		{
			hp = 200;
			reast = false;
		}
		float amtToMove = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down* amtToMove);
		if (hp < 0)
		{
			Instantiate(baozha,transform.position, transform.rotation);
			
			stageconfig.boss12++;
			Destroy(gameObject);
		}
		if (transform.position.y <= 10)
		{
			monsterSpeed = 0;
			boss1paotong.bullettrue = true;
			target.GetComponent<bankScript>().monsterSpeed = 0;
		}
		if (hp <= 60)
		{
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.g = 0;
			color.b = 0;
			gameObject.GetComponent<Renderer>().material.color = color;
			boss1paotonggenzong.bullettrue=true;
		}
		if (transform.position.y <= -20)
			Destroy(gameObject);
	}

	public void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag == "player")
			config.hp--;
		if (otherObject.gameObject.tag == "bullet")
			hp--;
		if (otherObject.gameObject.tag == "bullet2")
			hp-=5;
	}
}
