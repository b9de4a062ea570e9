using UnityEngine;

/// <summary>
/// Falls at monsterSpeed, clears piaoR.PL when it touches the player, and is destroyed below y -20.
/// </summary>
public class prf : MonoBehaviour {
public int monsterSpeed;
	
	void Update () 
	{
		float move =monsterSpeed * Time.deltaTime;
		
 		transform.Translate(Vector3.down * move);
		if(transform.position.y <=-20)
		Destroy(gameObject);
	}
	
	
	void OnTriggerEnter(Collider otherObject)
    {
    if (otherObject.gameObject.tag == "player")
		piaoR.PL=false;
	}
}
