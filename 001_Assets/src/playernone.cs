/*
 * Destroys its own object on its first Update. Unity defers Destroy to the end of the frame, so
 * the rest of that Update still runs once: it moves by keyboard, clamps the position, writes the
 * static x, y and Timer, and checks config.hp.
 */
using System;
using UnityEngine;

[Serializable]
public class playernone : MonoBehaviour
{
	[NonSerialized]
	public static int Timer;

	public Rigidbody baozha;

	public Transform player;

	public Transform player_hanger1;

	public Transform player_hanger2;

	[NonSerialized]
	public static float x;

	[NonSerialized]
	public static float y;

	public int bulletcheck;

	public float fireRate = 0.1f;

	private float nextFire;

	public void Update()
	{
		Destroy(gameObject);
		x = transform.position.x;
		y = transform.position.y;
		float moveX = config.playerSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
		float moveY = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		transform.Translate(Vector3.right * moveX);
		transform.Translate(Vector3.up * moveY);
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
		// Unlike playerScript, this does not reset hp under supermode or increment config.dead. A
		// negative hp only spawns baozha and sets config.playerApp.
		if (config.hp < 0 && !config.supermode)
		{
			Destroy(gameObject);
			Instantiate(baozha, transform.position, transform.rotation);
			config.playerApp = true;
		}
	}
}
