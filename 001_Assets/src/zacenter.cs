/*
 * Descends at 10 units per second until y reaches 0. The static num, shared by every instance,
 * picks the phase: 1 or 3 turn 30 degrees per second, and 4 climbs at 5.
 */
using UnityEngine;

public class zacenter : MonoBehaviour {
	public static int num=0;
	public virtual void Update () {
	  if(transform.position.y>0)transform.Translate(Vector3.down * 10 * Time.deltaTime);
	  if(transform.position.y<=0)transform.Translate(Vector3.down * 0 * Time.deltaTime);

	 if(num==1)transform.Rotate(0,0,30 * Time.deltaTime);
	 if(num==2)transform.Rotate(0,0,0 * Time.deltaTime);
	 if(num==3)transform.Rotate(0,0,30 * Time.deltaTime);
	 if(num==4){
	 transform.Rotate(0,0,0 * Time.deltaTime);
	   transform.Translate(Vector3.down * -5 * Time.deltaTime);
	 }
	}
}
