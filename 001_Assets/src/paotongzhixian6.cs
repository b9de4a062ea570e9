/*
 * Fires bullets in bursts while the static bullettrue flag is set and y is at or below 17.7.
 * Player contact decrements config.hp.
 */
using System;
using UnityEngine;

[Serializable]
public class paotongzhixian6 : MonoBehaviour
{
	public int monsterSpeed;

	public Rigidbody bullet;

	[NonSerialized]
	public static bool bullettrue;

	public int num;

	public float fireRate = 0.5f;

	private float nextFire;

	public void Update()
	{
		if (transform.position.y <= 17.7f && Time.time > nextFire && bullettrue)
		{
			nextFire = Time.time + fireRate;
			Instantiate(bullet, transform.position, transform.rotation);
			num++;
		}
		// nextFire is set before num rises, so shots one to five come 0.5 s apart and the fifth
		// sets a 2 s wait before the next burst.
		if (num >= 4)
		{
			fireRate = 2f;
		}
		if (num >= 5)
		{
			fireRate = 0.5f;
			num = 0;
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
