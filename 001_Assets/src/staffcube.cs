using UnityEngine;

/// <summary>
/// Falls at monsterSpeed and loses 1 hp per bullet and 5 per bullet2. Below zero it is only tinted
/// red, by zeroing green and blue; hp 3 hit by one bullet2 drops to -2. It is removed below y -20.
/// </summary>
public class staffcube : MonoBehaviour {
public int monsterSpeed;
public int hp;
public bool reast=true;
	public float fireRate=0.3f;
	private float nextFire;

	void Update () 
	{
		float move =monsterSpeed * Time.deltaTime;
		
 		transform.Translate(Vector3.down * move);

		if(hp<0)
		{	
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.g=0;
			color.b=0;
			gameObject.GetComponent<Renderer>().material.color = color;
		}
		 if(transform.position.y <=-20)
		Destroy(gameObject);
	}
	
	void OnTriggerEnter(Collider otherObject)
    {
    if (otherObject.gameObject.tag == "bullet")
	hp--;
	 if (otherObject.gameObject.tag == "bullet2")
	hp-=5;
	}
}
