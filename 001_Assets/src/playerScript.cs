/*
 * Moves the player ship by keyboard axes and by single-finger drag, then clamps it to a box. It
 * publishes x, y and a whole-second Timer as statics, and turns a negative config.hp into death
 * unless supermode resets hp to 0. Main swaps the ship for a hanger prefab chosen by config.hanger
 * and starts superm.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class playerScript : MonoBehaviour
{
	[NonSerialized]
	public static int Timer;

	public Rigidbody baozha;

	public Transform player;

	public Transform player_hanger1;

	public Transform player_hanger2;

	public Transform playernone;

	public float speed = 0.2f;

	[NonSerialized]
	public static float x;

	[NonSerialized]
	public static float y;

	[NonSerialized]
	public static bool cancontrol = true;

	public int bulletcheck;

	public float fireRate = 0.1f;

	private float nextFire;

	public void Update()
	{
		x = transform.position.x;
		y = transform.position.y;
		float moveX = config.playerSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
		float moveY = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		transform.Translate(Vector3.right * moveX);
		transform.Translate(Vector3.up * moveY);
		// Only the drag checks cancontrol, not the axis movement above. Drag is in pixels times
		// speed times 0.3, so a 10-pixel drag at speed 0.2 moves 0.6 units.
		if (cancontrol && Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			Vector2 deltaPosition = Input.GetTouch(0).deltaPosition;
			transform.Translate(deltaPosition.x * speed * 0.3f, deltaPosition.y * speed * 0.3f, 0f);
		}
		// These checks keep x within -22 to 22 and y within -16 to 14. Vector3 is a struct, so
		// each check copies the position, edits it and assigns it back.
		if (transform.position.x >= 22f)
		{
			Vector3 position = transform.position;
			position.x = 22f;
			transform.position = position;
		}
		if (transform.position.x <= -22f)
		{
			Vector3 position = transform.position;
			position.x = -22f;
			transform.position = position;
		}
		if (transform.position.y <= -16f)
		{
			Vector3 position = transform.position;
			position.y = -16f;
			transform.position = position;
		}
		if (transform.position.y >= 14f)
		{
			Vector3 position = transform.position;
			position.y = 14f;
			transform.position = position;
		}
		Timer = (int)Time.time;
		// Supermode absorbs the hit by restoring hp to 0, so the death branch below does not run
		// this frame.
		if (config.hp < 0 && config.supermode)
		{
			config.hp = 0;
		}
		if (config.hp < 0 && !config.supermode)
		{
			// The pingyu scripts compare config.dead against thresholds. Unity defers Destroy to
			// the end of the frame, so transform is still usable for the baozha spawn.
			config.dead++;
			Destroy(gameObject);
			Instantiate(baozha, transform.position, transform.rotation);
			config.playerApp = true;
		}
	}

	/// <summary>
	/// Whitens the material at once unless supermode is on, then waits three seconds of scaled
	/// time. If supermode is then on, it spawns playernone, sets hp to 0 and clears the mode;
	/// either way the colour ends white.
	/// </summary>
	public IEnumerator superm()
	{
		if (!config.supermode)
		{
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.r = 1f;
			color.g = 1f;
			color.b = 1f;
			gameObject.GetComponent<Renderer>().material.color = color;
		}
		yield return new WaitForSeconds(3f);
		if (config.supermode)
		{
			Instantiate(playernone, transform.position, transform.rotation);
			config.hp = 0;
			config.supermode = false;
		}
		Color resetColor = gameObject.GetComponent<Renderer>().material.color;
		resetColor.r = 1f;
		resetColor.g = 1f;
		resetColor.b = 1f;
		gameObject.GetComponent<Renderer>().material.color = resetColor;
	}

	public void hangersystem()
	{
		if (config.hanger == 1)
		{
			Destroy(gameObject);
			Instantiate(player_hanger1, transform.position, transform.rotation);
		}
		if (config.hanger == 2)
		{
			Destroy(gameObject);
			Instantiate(player_hanger2, transform.position, transform.rotation);
		}
	}

	public void Main()
	{
		hangersystem();
		StartCoroutine(superm());
	}
}
