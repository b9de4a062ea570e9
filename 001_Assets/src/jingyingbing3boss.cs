/*
 * Boss that drops in at 10 units per second, moves at monsterSpeed between y 15 and -5, then holds
 * still. Once at or below 15 it stops zhangai and the target's bankScript scrolling and enables
 * j3bpaotong's guns; its death increments stageconfig.boss3.
 */
using UnityEngine;

public class jingyingbing3boss : MonoBehaviour {

	
	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public Rigidbody baozha;
	public Transform target;

	
	public int fireRate=1;
	private float nextFire;
	
	
	// Update is called once per frame
	void Update () 
	{	
		
		float move=monsterSpeed * Time.deltaTime;
		

		
		
		if(transform.position.y>15)
			transform.Translate (Vector3.down * 10 * Time.deltaTime);
		// Below -5 the only branch that runs is the zero translate, so the boss stays parked
		// there.
		if(transform.position.y<15)
			if(transform.position.y>-5)
				transform.Translate (Vector3.down * move);	
		if(transform.position.y<-5)
			transform.Translate (Vector3.down * 0 * Time.deltaTime);

		if(hp<0)
		{
			Instantiate(baozha,transform.position,transform.rotation);	
			
			// The kill count is incremented before Destroy, which only takes effect after this
			// frame.
			stageconfig.boss3++;
			
			
			Destroy(gameObject);
		}

		//停留功能
		if(transform.position.y<=15)
		{
			zhangai.monsterSpeed=0;
			target.GetComponent<bankScript>().monsterSpeed=0;
			j3bpaotong.bullettrue=true;
		}

		if(Time.time > nextFire)
		{
			nextFire=Time.time+fireRate;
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
