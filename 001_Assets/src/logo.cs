using UnityEngine;

public class logo : MonoBehaviour {

	// Update is called once per frame
	void Update () 
	{
		 
		// From 3 s after load, fadeOut is sent every frame. At 5 s, level 1 loads.
		float time=Time.timeSinceLevelLoad;	
		if(time>=3)
			Camera.main.SendMessage("fadeOut");
		if(time>=5)
			Application.LoadLevel(1);
	}















}
