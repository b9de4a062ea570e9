/*
 * Moves the object down and, once it is at or below y 19, sets three shared speeds to 3 every
 * frame, including the one on target's yunkezuan component.
 */
using UnityEngine;

public class tiaozhengsudu : MonoBehaviour {
	public Transform target;
	public int monsterSpeed;
	public virtual void Update () {
	float t = monsterSpeed*Time.deltaTime;
	transform.Translate(Vector3.down * t);
	if(transform.position.y<=19){
	zhangai.monsterSpeed=3;
	paolp.monsterSpeed=3;
	target.GetComponent<yunkezuan>().monsterSpeed=3;}
	// The object is destroyed once it reaches -5.
	if(transform.position.y<=-5)Destroy (gameObject);
	}
}
