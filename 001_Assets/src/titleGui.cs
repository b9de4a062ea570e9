/*
 * Draws a "Touch to Start" button in customSkin, with its font size and position scaled against a
 * 960 by 540 reference layout. Pressing the button runs no code here.
 */
using UnityEngine;


[System.Serializable]
public class titleGui : MonoBehaviour {
	
	public int guiWidth = 200;
	public GUISkin customSkin;
	
	public float m_fScreenWidth = 960;
	public float m_fScreenHeight = 540;
	public float m_fScaleWidth;
	public float m_fScaleHeight;

	
   public void OnGUI() {
		
		GUI.skin = customSkin;
		
		GUI.skin.label.fontSize = (int)Mathf.Round (30 * m_fScaleWidth);
		GUI.skin.button.fontSize = (int)Mathf.Round (30 * m_fScaleWidth);
		
		if(GUI.Button(new Rect(480 * m_fScaleWidth, 430 * m_fScaleHeight,guiWidth,40), "Touch to Start")) {
		}

		
		
		// The scale factors are updated after drawing, so each OnGUI call uses the values from the
		// previous call. On a 1920 by 1080 screen both factors become 2, giving 60-point fonts and
		// a button at (960, 860). The button's 200 by 40 size stays unscaled.
		m_fScaleWidth = Mathf.Round (Screen.width) / m_fScreenWidth;
		m_fScaleHeight = Mathf.Round (Screen.height) / m_fScreenHeight;
	}
}
