using UnityEngine;

/// <summary>
/// Drops at 10 units/s to y 20, then moves by its x and y speeds, reversing them at 99% on tanup,
/// tanleft or shitou contacts. Above y 20 only the fixed descent applies, so an upward bounce is
/// pulled back down. It is removed below y -30, at y 21 or above once scr is set, or with baozha on
/// touching dashixia.
/// </summary>
public class shixia : MonoBehaviour {
	public float monsterSpeed_x;
	public float monsterSpeed_y;
	public bool scr;
	public Rigidbody baozha;
	void Update () {

		float x = monsterSpeed_x * Time.deltaTime;
		 float y = monsterSpeed_y * Time.deltaTime;

		if(transform.position.y>20)
			transform.Translate(Vector3.down* 10 *Time.deltaTime);
		
		if(transform.position.y<=20)
		{
			scr=true;
		transform.Translate(Vector3.right* x);
		transform.Translate(Vector3.down* y);
		}
		if(transform.position.y<=-30)
			Destroy(gameObject);	
						
		if(scr==true)
		{
			 if(transform.position.y >=21)
			Destroy(gameObject);
		}
 
	}
	 void OnTriggerEnter(Collider otherObject)
	 {
		 if (otherObject.gameObject.tag == "player")
		config.hp--;
		if(otherObject.gameObject.tag == "tanup")
		{
			 monsterSpeed_y*=-0.99f;
			
		}
		 if(otherObject.gameObject.tag == "tanleft")
		{
			 monsterSpeed_x*=-0.99f;
			
		}
		 if(otherObject.gameObject.tag == "shitou")
		{
			 monsterSpeed_x*=-0.99f;
			
		}
		
			 if (otherObject.gameObject.tag == "dashixia")
		{
				Instantiate(baozha, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		
		 
	 }

}
