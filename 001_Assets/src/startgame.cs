/*
 * Drives a start screen with two buttons: both start a main-camera fade and record the current
 * second, and two seconds later Update loads the scene for the saved stage. The fields Timer and
 * Timeload carry the click time from OnGUI to Update. The GUI scale factors are derived from the
 * screen size against a 960x540 reference.
 */
using UnityEngine;

public class startgame : MonoBehaviour {
	public int Timer;
	/// <summary>
	/// Starts far above any early Timer value, so no scene loads until a button sets it to Timer.
	/// </summary>
	public int Timeload =999;
	public int guiWidth = 200;
	public GUISkin customSkin;
	public int stage;

	public float m_fScreenWidth = 960.0f;
	public float m_fScreenHeight = 540.0f;
	public float m_fScaleWidth;
	public float m_fScaleHeight;
	public virtual void OnGUI ()
	{
		GUI.skin = customSkin;
		// Fonts and rects scale by the width or height factor; on a 1920x1080 screen both factors
		// are 2, giving 70-point text and a 400x80 button at (640, 880).
		GUI.skin.label.fontSize = (int)Mathf.Round(35 * m_fScaleWidth);
		GUI.skin.button.fontSize = (int)Mathf.Round(35 * m_fScaleWidth);
	  if (GUI.Button(new Rect(320 * m_fScaleWidth,440 * m_fScaleHeight, guiWidth * m_fScaleWidth, 40 * m_fScaleHeight), "Continue"))
      { Timeload = Timer;
      // Only Continue copies the saved speed into config; Start instead resets the saved stage to
      // 1.
      config.gameSpeed=PlayerPrefs.GetFloat("gameSpeed");
         Camera.main.SendMessage("fadeOut");}

	  if (GUI.Button(new Rect(320 * m_fScaleWidth,380 * m_fScaleHeight, guiWidth * m_fScaleWidth, 40 * m_fScaleHeight), "Press to Start"))
      {
      PlayerPrefs.SetInt("stage",1);
   Timeload = Timer; Camera.main.SendMessage("fadeOut");}

	  // The factors are updated after the buttons are drawn, so each call lays out with the
	  // previous call's values.
	  m_fScaleWidth = Mathf.Round(Screen.width) / m_fScreenWidth;
      m_fScaleHeight = Mathf.Round(Screen.height) / m_fScreenHeight;
	}


	public virtual void Update () {
		print("stage = "+PlayerPrefs.GetInt("stage"));
		// Whole seconds since load; a click at Timer 5 loads the scene at Timer 7.
		Timer =(int)Time.timeSinceLevelLoad;
		if(Timer-Timeload>=2){
		   // A stage outside 0 to 11 matches no branch, so nothing loads.
		   stage=PlayerPrefs.GetInt("stage");
		   if(stage==0)Application.LoadLevel(4);
		   if(stage==1)Application.LoadLevel(4);
		   if(stage==2)Application.LoadLevel(6);
		   if(stage==3)Application.LoadLevel(7);
		   if(stage==4)Application.LoadLevel(8);
		   if(stage==5)Application.LoadLevel(9);
		   if(stage==6)Application.LoadLevel(10);
		   if(stage==7)Application.LoadLevel(11);
		   if(stage==8)Application.LoadLevel(12);
		   if(stage==9)Application.LoadLevel(13);
		   if(stage==10)Application.LoadLevel(17);
		   if(stage==11)Application.LoadLevel(19);
		   }
	}
}
