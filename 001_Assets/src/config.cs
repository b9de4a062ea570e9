/*
 * Holds the run's state in public static fields that any script reaches, and each frame records
 * elapsed whole seconds and answers a respawn request flagged by playerApp.
 */
using System;
using UnityEngine;

[Serializable]
public class config : MonoBehaviour
{
	[NonSerialized]
	public static int hp;

	[NonSerialized]
	public static bool supermode = true;

	[NonSerialized]
	public static int hanger;

	[NonSerialized]
	public static int dead;

	[NonSerialized]
	public static int qmode;

	[NonSerialized]
	public static int superctn;

	[NonSerialized]
	public static bool playerApp;

	[NonSerialized]
	public static int playerNum = 3;

	[NonSerialized]
	public static int playerScore;

	[NonSerialized]
	public static int HighS;

	[NonSerialized]
	public static int playerSpeed = 20;

	[NonSerialized]
	public static float gameSpeed = 1f;

	[NonSerialized]
	public static int ctnu;

	[NonSerialized]
	public static int Timeload;

	public Transform player;

	public int gameoverLevel;

	public virtual void Update()
	{
		Timeload = (int)Time.time;
		if (playerApp)
		{
			// Cleared first so one request acts only once: a spare life respawns player at this
			// object's pose with supermode on and hp zero; otherwise the current level goes to
			// ctnu and gameoverLevel loads.
			playerApp = false;
			if (playerNum > 0)
			{
				playerNum--;
				supermode = true;
				hp = 0;
				Instantiate(player, transform.position, transform.rotation);
			}
			else
			{
				ctnu = Application.loadedLevel;
				Application.LoadLevel(gameoverLevel);
			}
		}
	}
}
