/*
 * Enemy bullet that travels along its local down axis at 35 units per second. It takes one point
 * of config.hp on player contact and is removed on hitting the player or moster2 or on leaving x
 * (-30, 30), y (-20, 30).
 */
using UnityEngine;

public class mbFastScript : MonoBehaviour {
	

	public int bulletSpeed=35;

	
	// Update is called once per frame
	void Update () 
	{
		float move=bulletSpeed * Time.deltaTime;
		transform.Translate (Vector3.down * move);

		if (transform.position.y<=-20)
			Destroy (gameObject);


		if (transform.position.y >= 30)
			Destroy (gameObject);

		if (transform.position.x >= 30)
			Destroy (gameObject);

		if (transform.position.x <= -30)
			Destroy (gameObject);
	}
	
	void OnTriggerEnter(Collider otherObject)
	{
		

		if(otherObject.gameObject.tag == "player")
		{
			Destroy(gameObject);
			
			config.hp--;
			
		}

		if(otherObject.gameObject.tag == "moster2")
			Destroy(gameObject);

	}
	
}
