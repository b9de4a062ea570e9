using UnityEngine;

/// <summary>
/// An enemy that moves down at monsterSpeed until y 23, then slows to 2, sets j2paotong.bullettrue
/// and sways sideways through xianlu. Bullet hits lower its hp; once hp is below zero it spawns
/// baozha and is destroyed, and it is also removed below y -20.
/// </summary>
public class Sjingyingbing2 : MonoBehaviour {
public int monsterSpeed;
public Rigidbody bullet;
public int hp;
public bool reast=true;
public Rigidbody baozha;
	public float fireRate=0.04f;
	private float nextFire;
	public int monsterLr;
	public int left;


	void Update () 
	{
		float move =monsterSpeed * Time.deltaTime;
		
 		transform.Translate(Vector3.down * move);

		if(hp<0)
			{
			Instantiate(baozha, transform.position, transform.rotation);
			Destroy(gameObject);
			}
		if(transform.position.y<=23)
		{
			monsterSpeed=2;
			j2paotong.bullettrue=true;
		xianlu();
		}
		if(Time.time > nextFire)
			{
		nextFire = Time.time + fireRate;
		}
		
		if(transform.position.y <=-20)
		Destroy(gameObject);
	}
	
	void OnTriggerEnter(Collider otherObject)
    {
    if (otherObject.gameObject.tag == "player")
		config.hp--;
		    if (otherObject.gameObject.tag == "bullet")
		hp--;
			    if (otherObject.gameObject.tag == "bullet2")
		hp-=5;
	}
	/// <summary>
	/// monsterLr is a horizontal speed that steps by one at most once per fireRate, rising to 20,
	/// then falling to -20, and back again; positive values move the enemy left, so it eases across
	/// and back.
	/// </summary>
	public void xianlu()
	{
		if(left==0)
		if (transform.position.y<=23&&Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			fireRate=0.04f;
		monsterLr++;
		}
				if(monsterLr>=20)
		left=1;
		if(monsterLr<=-20)
		left=0;
		
			if(left==1)
		{
		if(Time.time > nextFire)
			{
		nextFire = Time.time + fireRate;
		fireRate=0.04f;
		monsterLr--;
		}
	}
		float move =monsterLr * Time.deltaTime;
	transform.Translate(Vector3.left * move);
	}
}
