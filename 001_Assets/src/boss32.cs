/*
 * Boss part with no movement code of its own. Its hp band sets boss32center.num, which chooses how
 * the center rotates: 1 for 61 to 100, 2 for 31 to 60, and 3 for 30 or below. At 30 or below it
 * also turns red and raises ptshitou.bullettrue, and at y 18 or lower it raises ptS.bullettrue.
 * Below zero hp it spawns baozha, increments stageconfig.boss32, sets zacenai.des and is
 * destroyed.
 */
using UnityEngine;

[System.Serializable]
public class boss32 : MonoBehaviour {

		public Rigidbody bullet;
		public int hp;
		public Rigidbody baozha;
		public Transform boss;
		public int fireRate = 1;
		private float nextFire;
		public void Update()
		{
				// Above 100 hp, num is left as it is.
				if (hp <= 100 && hp > 60)
						boss32center.num = 1;
				if (hp <= 60 && hp > 30)
						boss32center.num = 2;
		if(hp<=30)
		{
			boss32center.num=3;
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.g=0;
				color.b=0;
			gameObject.GetComponent<Renderer>().material.color = color;
			ptshitou.bullettrue=true;
		}
				if (hp < 0) {
						Instantiate (baozha, transform.position, transform.rotation);
						stageconfig.boss32++;
						zacenai.des = true;
						Destroy (gameObject);
				}
		if (transform.position.y <=18) {
			ptS.bullettrue=true;
		}
		
				if (Time.time > nextFire) {
						nextFire = Time.time + fireRate;
	
				}
		}

		public void OnTriggerEnter (Collider otherObject)
	{
				if (otherObject.gameObject.tag == "player")
						config.hp--;
						if (otherObject.gameObject.tag == "bullet")
								hp--;
						if (otherObject.gameObject.tag == "bullet2")
								hp -= 5;
	
	
	}
}
