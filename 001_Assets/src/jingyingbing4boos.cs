/*
 * Boss that drops to y 15 at 10 units per second, then stops descending, halts the target's
 * bankScript scrolling, enables paotongzhixian4's guns and sways sideways; its death increments
 * stageconfig.boss4.
 */
using UnityEngine;

public class jingyingbing4boos : MonoBehaviour {

	
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public bool reast=true;
	public Rigidbody baozha;
	
	public int left;
	public int monsterLr=-15;
	
	public Transform target;
	
	public float fireRate=0.3f;
	private float nextFire;
	
	// Update is called once per frame
	void Update () 
	{	
		
		float move=monsterSpeed * Time.deltaTime;
		
		
		
		if(hp<0)
		{
			Instantiate(baozha,transform.position,transform.rotation);	
			
			stageconfig.boss4++;
			
			
			Destroy(gameObject);
		}
		
		
		if(transform.position.y>15)
			transform.Translate (Vector3.down * 10 * Time.deltaTime);
		if(transform.position.y<=15)
		{
			// move was computed from monsterSpeed before this line, so only the first frame at 15
			// still drifts down at the old speed.
			monsterSpeed=0;
			target.GetComponent<bankScript>().monsterSpeed=0;
			transform.Translate (Vector3.down * move);
			paotongzhixian4.bullettrue=true;
			
			if(left==0)
				if(transform.position.y <=17.7f)
					if(Time.time > nextFire)
			{
				nextFire=Time.time+fireRate;
				// monsterLr acts as a signed sideways speed stepped by 1 every 0.03 s. It climbs
				// to 45, flips left to 1, falls to -45 and flips back, so one 90-step sweep lasts
				// at least 2.7 s.
				fireRate=0.03f;
				monsterLr++;
			}
			
			
			if(monsterLr>=45)
				left=1;
			
			
			
			if(monsterLr<=-45)
				left=0;
			
			
			// This runs after the flip checks, but the nextFire set above stops a second step from
			// happening in the same frame.
			if(left==1)
				if(Time.time > nextFire)
			{
				nextFire=Time.time+fireRate;
				fireRate=0.03f;
				monsterLr--;
			}
			
			
			
			float x_axis=monsterLr * Time.deltaTime;
			transform.Translate (Vector3.left * x_axis);
			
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
	}
	
	
}
