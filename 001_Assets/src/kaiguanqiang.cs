/*
 * Hazard that descends at monsterSpeed and, once below y 20, also slides sideways at pengSpeed
 * until it leaves x ±50.
 */
using UnityEngine;

public class kaiguanqiang : MonoBehaviour {
	

	public int monsterSpeed=10;

	public bool peng;
	public int pengSpeed=40;

	public bool left;
	public bool right;

	// Update is called once per frame
	void Update () 
	{

		float move=monsterSpeed * Time.deltaTime;
		transform.Translate (Vector3.down * move);


		// peng is never cleared. The left flag moves it right and the right flag moves it left, so
		// with both set the moves cancel.
		if(transform.position.y < 20)
			peng=true;

		if(peng)
			if(left)
				transform.Translate (Vector3.right * pengSpeed * Time.deltaTime);
		if(peng)
			if(right)
				transform.Translate (Vector3.left * pengSpeed * Time.deltaTime);


		if(transform.position.x <= -50)
			Destroy(gameObject);

		if(transform.position.x >= 50)
			Destroy(gameObject);
	}

	void OnTriggerEnter(Collider otherObject)
	{
	
		if(otherObject.gameObject.tag == "player")
		{

			config.hp--;
		}

		if(otherObject.gameObject.tag == "shitou")
		{
			// Negating the speed reverses the sideways direction; a second shitou contact restores
			// it.
			pengSpeed*=-1;
		}




	}




}
