/*
 * Spawns the bullet prefab every fireRate seconds (1.5 by default) once the static bullettrue flag
 * is set and the object is at or below y 17.7. boss1 sets that flag at 60 hp or less.
 */
using UnityEngine;

[System.Serializable]
public class boss1paotonggenzong : MonoBehaviour {
		public int monsterSpeed;
		public Rigidbody bullet;
		/// <summary>
		/// Static, so one assignment enables every instance at once.
		/// </summary>
		public static bool bullettrue;
		public int num = 0;
		public float fireRate=1.5f;

		private float nextFire;
		
		public void Update(){
				if (transform.position.y <= 17.7f&&bullettrue)
				{
						if (Time.time > nextFire)
				{
						nextFire = Time.time + fireRate;

						Instantiate(bullet, transform.position, transform.rotation);
				}
				}
		}
		public void OnTriggerEnter(Collider otherObject) {
				if(otherObject.gameObject.tag == "player")
						config.hp--;
		}
}
