/*
 * Enemy whose hp is reset to 15 on its first frame and which enters fast: above y 15 it moves down
 * at 10 units per second, then at its own monsterSpeed while setting paotongzhixian3's firing
 * flag.
 */
using UnityEngine;

public class jingyingbing32 : MonoBehaviour {

	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast=true;
	public Rigidbody baozha;
	public float fireRate=0.3f;
	private float nextFire;

	// Update is called once per frame
	void Update () 
	{
		if(reast)
		{
			hp=15;
			reast=false;		
		}



		float move=monsterSpeed * Time.deltaTime;

		if(hp<0)
		{
			Instantiate(baozha,transform.position,transform.rotation);
			Destroy(gameObject);
		}


		// The two height checks are separate ifs, so on the frame it crosses 15 it can move by
		// both amounts.
		if(transform.position.y>15)
			transform.Translate (Vector3.down * 10 * Time.deltaTime);
		if(transform.position.y<=15)
		{
			transform.Translate (Vector3.down * move);
			paotongzhixian3.bullettrue=true;
		}	


		if(transform.position.y <= -20)
			Destroy(gameObject);

	}


	void OnTriggerEnter(Collider otherObject)
	{
		
		if(otherObject.gameObject.tag == "player")
		{
			
			config.hp--;
		}
		
		
		if(otherObject.gameObject.tag == "bullet")
		{
			hp--;
		}
		
		if(otherObject.gameObject.tag == "bullet2")
		{
			hp-=5;
		}

		// A tanup contact destroys it at once with an explosion, whatever hp remains.
		if(otherObject.gameObject.tag == "tanup")
		{
			Instantiate(baozha,transform.position,transform.rotation);
			Destroy(gameObject);		
		}
	}
	
}
