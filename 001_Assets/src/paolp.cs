/*
 * Moves an enemy down at the static monsterSpeed and fires bullet every fireRate seconds once it
 * is at or below y 17.7. It destroys itself below y -20, or spawns baozha first when its hp goes
 * negative.
 */
using System;
using UnityEngine;

[Serializable]
public class paolp : MonoBehaviour
{
	[NonSerialized]
	public static int monsterSpeed = 10;

	public Rigidbody bullet;

	public int hp;

	public bool reast = true;

	public Rigidbody baozha;

	public int fireRate = 2;

	private float nextFire;

	public void Update()
	{
		float amtToMove = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * amtToMove);
		if (transform.position.y <= 17.7f && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			Instantiate(bullet, transform.position, transform.rotation);
		}
		if (transform.position.y <= -20f)
		{
			Destroy(gameObject);
		}
		// The test is strictly below zero, so with hp 2 the enemy survives two bullet hits and
		// explodes on the third.
		if (hp < 0)
		{
			Instantiate(baozha, transform.position, transform.rotation);
			Destroy(gameObject);
		}
	}

	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag == "player")
		{
			config.hp--;
		}
		if (otherObject.gameObject.tag == "bullet")
		{
			hp--;
		}
	}
}
