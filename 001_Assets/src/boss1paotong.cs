/*
 * Fires the bullet prefab once the static bullettrue flag is set and the object is at or below y
 * 17.7. Shots come in bursts of four, 0.2 s apart, with a 3 s pause between bursts.
 */
using UnityEngine;

[System.Serializable]
public class boss1paotong : MonoBehaviour {
		public int monsterSpeed;
		public Rigidbody bullet;
		public static bool bullettrue;
		public int num = 0;
		public float fireRate=0.2f;

		private float nextFire;
		
		public void Update(){
				if (transform.position.y <= 17.7f&&bullettrue)
				{
						if (Time.time > nextFire)
				{
						nextFire = Time.time + fireRate;
				
						Instantiate(bullet, transform.position, transform.rotation);
						
						num++;
				}
				}
				// nextFire is set before num rises, so the first four shots come 0.2 s apart. The
				// third shot pushes fireRate to 3, so the fourth schedules the next shot 3 s
				// later. num 4 then resets fireRate to 0.2 and num to 0.
				if(num>=3)
			fireRate =3;
			if (num >=4)
			{
				fireRate = 0.2f;
				num=0;
			}
		}

		public void OnTriggerEnter(Collider otherObject) {
				if(otherObject.gameObject.tag == "player")
						config.hp--;
		}
}
