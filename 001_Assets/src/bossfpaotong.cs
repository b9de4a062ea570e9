/*
 * While the static bullettrue flag is on and it sits at or below y 17.7, fires a bullet every
 * fireRate seconds; a touch tagged player costs config.hp one.
 */
using UnityEngine;

[System.Serializable]
public class bossfpaotong : MonoBehaviour {
		public Rigidbody bullet;
		[System.NonSerialized]
		public static bool bullettrue;
		public float fireRate=1;

		private float nextFire;
		
		public void Update(){
				if (transform.position.y <= 17.7f&&bullettrue&&Time.time > nextFire)
				{
						nextFire = Time.time + fireRate;
						Instantiate(bullet, transform.position, transform.rotation);
				}
		}
		public void OnTriggerEnter(Collider otherObject) {
				if(otherObject.gameObject.tag == "player")
						config.hp--;
		}
}
