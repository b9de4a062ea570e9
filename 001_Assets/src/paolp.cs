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
		base.transform.Translate(Vector3.down * amtToMove);
		if (base.transform.position.y <= 17.7f && Time.time > nextFire)
		{
			nextFire = Time.time + fireRate;
			Instantiate(bullet, base.transform.position, base.transform.rotation);
		}
		if (base.transform.position.y <= -20f)
		{
			Destroy(base.gameObject);
		}
		if (hp < 0)
		{
			Instantiate(baozha, base.transform.position, base.transform.rotation);
			Destroy(base.gameObject);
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
