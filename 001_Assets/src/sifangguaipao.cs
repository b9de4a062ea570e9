using UnityEngine;

/// <summary>
/// Falls at monsterSpeed and, once at or below y 17.7, fires bullet every fireRate whole seconds.
/// It is removed below y -20, bursts into baozha when hp goes negative, and costs one config.hp on
/// player contact.
/// </summary>
public class sifangguaipao : MonoBehaviour {
public int monsterSpeed;
public Rigidbody bullet;
public int hp;
public bool reast=true;
public Rigidbody baozha;
public int fireRate=1;
	private float nextFire;


	void Update () 
	{
		float move =monsterSpeed * Time.deltaTime;
		
 		transform.Translate(Vector3.down * move);
		
		if (transform.position.y<=17.7f&&Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			Instantiate(bullet, transform.position, transform.rotation);
		}
		if(transform.position.y <=-20)
		Destroy(gameObject);
		
		
			if(hp<0)
			{
			Instantiate(baozha, transform.position, transform.rotation);
			Destroy(gameObject);
			}
	}
	
	void OnTriggerEnter(Collider otherObject)
    {
    if (otherObject.gameObject.tag == "player")
		config.hp--;
	}
}
