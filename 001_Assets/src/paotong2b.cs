/*
 * Fires bullet every fireRate seconds while it is at or below y 17.7 and the shared static
 * bullettrue flag is set. Touching a player-tagged collider costs config.hp one point.
 */
using System;
using UnityEngine;

[Serializable]
public class paotong2b : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	[NonSerialized]
	public static bool bullettrue;

	public int fireRate = 1;

	private float nextFire;

	public void Update()
	{
		if (transform.position.y <= 17.7f && Time.time > nextFire && bullettrue)
		{
			nextFire = Time.time + fireRate;
			Instantiate(bullet, transform.position, transform.rotation);
		}
	}

	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag == "player")
		{
			config.hp--;
		}
	}
}
