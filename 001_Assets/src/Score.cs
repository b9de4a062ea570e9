/*
 * Draws config.playerScore, config.playerNum and config.HighS as three labels across the top,
 * scaling the rectangles and font size from a 960x540 layout to the current screen.
 */
using UnityEngine;

public class Score : MonoBehaviour {
		public GUISkin customSkin;
		public float m_fScreenWidth = 960;
		public float m_fScreenHeight = 540;
		public float m_fScaleWidth;
		public float m_fScaleHeight;
	
	void OnGUI()
	{
		GUI.skin = customSkin;
		GUI.skin.label.fontSize = (int) Mathf.Round(30 * m_fScaleWidth);
		GUI.skin.button.fontSize = (int) Mathf.Round(30 * m_fScaleWidth);
	GUI.Label (new Rect (120*m_fScaleWidth, 25*m_fScaleHeight, 400*m_fScaleWidth, 60*m_fScaleHeight), "Score: "+config.playerScore);
	GUI.Label (new Rect (700*m_fScaleWidth, 25*m_fScaleHeight, 400*m_fScaleWidth, 60*m_fScaleHeight), "Player: "+config.playerNum);
	GUI.Label (new Rect (400*m_fScaleWidth, 25*m_fScaleHeight, 400*m_fScaleWidth, 60*m_fScaleHeight), "HighS: "+config.HighS);
    	// The scale is set after drawing, so each call lays out with the previous call's values; a
    	// 1920x1080 screen gives 2, making the fonts 60 and the score label's x 240.
    	m_fScaleWidth = Mathf.Round( Screen.width ) / m_fScreenWidth;
		m_fScaleHeight = Mathf.Round( Screen.height ) / m_fScreenHeight;
	}
}
