/*
 * Spins about z at x degrees per second once y is 25 or below.
 */
using UnityEngine;

public class Xza : MonoBehaviour {
	public static int num=0;
	public float x=0;
	public virtual void Update () {
	 if(transform.position.y<=25)transform.Rotate(0,0,x * Time.deltaTime);

	}
}
