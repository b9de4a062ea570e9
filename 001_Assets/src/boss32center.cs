/*
 * Moves down at 10 units per second until y reaches 0. It then spins about z according to the
 * static num set by boss32: 30 degrees per second for 1, -30 for 2, 45 for 3, and no spin for any
 * other value.
 */
using UnityEngine;

[System.Serializable]
public class boss32center : MonoBehaviour {
		public static int num;
		public void Update () {
				if (transform.position.y > 0) 
				transform.Translate(Vector3.down * 10 * Time.deltaTime);
				if (transform.position.y <=0) 
						transform.Translate(Vector3.down * 0 * Time.deltaTime);
				if (num == 1)
		transform.Rotate(0,0,30*Time.deltaTime);
				if (num == 2)
		transform.Rotate(0,0,-30*Time.deltaTime);
		if(num==3)
		transform.Rotate(0,0,45*Time.deltaTime);
		}
}
