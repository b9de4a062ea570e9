/*
 * Descends slowly at outSpeed while above screen, then at the faster static monsterSpeed. It
 * destroys itself at or below dis, or spawns baozha when bullet hits drive hp negative. Player
 * contact decrements config.hp.
 */
using System;
using UnityEngine;

[Serializable]
public class paolp35 : MonoBehaviour
{
	[NonSerialized]
	public static int monsterSpeed = 35;

	[NonSerialized]
	public static int outSpeed = 10;

	public Rigidbody bullet;

	public int hp;

	public bool reast = true;

	public Rigidbody baozha;

	public int screen;

	public int dis;

	public int fireRate = 2;

	private float nextFire;

	public void Update()
	{
		float amtToMove = monsterSpeed * Time.deltaTime;
		if (transform.position.y > screen)
		{
			transform.Translate(Vector3.down * outSpeed * Time.deltaTime);
		}
		// Both checks run in the same frame, so the frame that crosses screen can also apply the
		// faster step.
		if (transform.position.y <= screen)
		{
			transform.Translate(Vector3.down * amtToMove);
		}
		if (transform.position.y <= dis)
		{
			Destroy(gameObject);
		}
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
