/*
 * Fires bullet on a fireRate timer, gated by the static bullettrue flag and y at or below 17.7,
 * and keeps the last spawned bullet in tempBullet. Player contact decrements config.hp.
 */
using System;
using UnityEngine;

[Serializable]
public class paotongzhixian : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	[NonSerialized]
	public static bool bullettrue;

	public int hp;

	public object tempBullet;

	public int fireRate = 1;

	private float nextFire;

	public void Update()
	{
		hp = 0;
		if (transform.position.y <= 17.7f && Time.time > nextFire && bullettrue)
		{
			nextFire = Time.time + fireRate;
			tempBullet = Instantiate(bullet, transform.position, transform.rotation);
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
