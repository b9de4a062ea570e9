using UnityEngine;

/// <summary>
/// Falls at monsterSpeed and, below y 17, spins about z at rotate degrees per second; touching the
/// player costs one config.hp.
/// </summary>
public class sifangguai : MonoBehaviour {
public int monsterSpeed=3;
public int rotate;
	void Update () 
	{
		float y = monsterSpeed * Time.deltaTime;
		if(transform.position.y>17)
 		transform.Translate(Vector3.down * y);
		if(transform.position.y<=17)
 		transform.Translate(Vector3.down * y);
		if(transform.position.y<=-30)
		Destroy(gameObject);
		
		if(transform.position.y<17)
		transform.Rotate(0,0,rotate*Time.deltaTime);
	}
		void OnTriggerEnter(Collider otherObject)
    {
    if (otherObject.gameObject.tag == "player")
		config.hp--;
	}

}
