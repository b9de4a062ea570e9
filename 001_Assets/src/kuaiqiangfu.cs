using UnityEngine;

public class kuaiqiangfu : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{

	}


	/// <summary>
	/// Each trigger entry with the player costs one hp.
	/// </summary>
	void OnTriggerEnter(Collider otherObject)
	{
	
		if(otherObject.gameObject.tag == "player")
		{

			config.hp--;
		}

	}



}
