using UnityEngine;

/// <summary>
/// Spawns bullet and plays shoot at most once per fireRate while any touch is down or Fire1 is
/// nonzero; at 0.1 s that is up to ten shots a second.
/// </summary>
public class playerScriptbullet_yueya : MonoBehaviour {
	public Rigidbody bullet; 
	public static int Timer;
public static bool supermode=false;
	public AudioClip shoot;
	public static float x ;
	public static float y ;
public int bulletcheck;
		public float fireRate = 0.1f;
	private float nextFire;
	void Update () 
	{
	 if ((Input.touchCount > 0 && Time.time > nextFire) || (Input.GetAxis("Fire1") != 0 && Time.time > nextFire)) 
		 {
			nextFire = Time.time + fireRate;
			Instantiate(bullet, transform.position, transform.rotation);
			GetComponent<AudioSource>().PlayOneShot(shoot);
			}
			Timer = (int)Time.time;

	}
	}
