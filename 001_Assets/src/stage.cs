using UnityEngine;

/// <summary>
/// Shows a label at the screen centre, sends fadeOut to the main camera each frame from second 2,
/// then at second 4 zeroes the hp values and loads scene 2.
/// </summary>
public class stage : MonoBehaviour {
	
	void Update () {
	var time = Time.timeSinceLevelLoad;
	playerScript.Timer=config.Timeload;
	AudioListener.volume=1;
		if (time >=2) Camera.main.SendMessage("fadeOut");
     if (time >= 4)
	{
	config.hp=0;
	moster5Script.hp=0;
	Application.LoadLevel(2);	
	}

	}
	void OnGUI( ){
		GUI.Label(new Rect((Screen.width/2),(Screen.height/2),200,50), "Test Demo ");
	}
	
}
