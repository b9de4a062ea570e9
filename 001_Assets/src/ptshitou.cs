using UnityEngine;

/// <summary>
/// Fires bullet every 0.5 s once at or below y 17.7, gated by a static bullettrue shared across all
/// ptshitou instances; touching the player takes one config.hp.
/// </summary>
public class ptshitou : MonoBehaviour {
public int monsterSpeed;
public Rigidbody bullet;
	public static bool bullettrue;
	public float fireRate = 0.5f;
	private float nextFire;


	void Update () 
	{
		if (transform.position.y<=17.7f&&Time.time > nextFire&&bullettrue)
		{
			nextFire = Time.time + fireRate;
			Instantiate(bullet, transform.position, transform.rotation);
		}
		

	}
	void OnTriggerEnter(Collider otherObject)
    {
    if (otherObject.gameObject.tag == "player")
		config.hp--;

	}
}
