/*
 * After fadeOut, OnGUI covers the screen in black, alpha rising from zero to one over a second;
 * repeat fadeOut calls are ignored.
 */
using UnityEngine;

[System.Serializable]
public class camerafade : MonoBehaviour {
	private bool fading;
	private float fadeStart;

	public void fadeOut () {
		if (fading) return;
		fading = true;
		fadeStart = Time.time;
	}

	public void OnGUI () {
		if (!fading) return;
		float alpha = Time.time - fadeStart;
		if (alpha > 1) alpha = 1;
		GUI.color = new Color(0, 0, 0, alpha);
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
	}
}
