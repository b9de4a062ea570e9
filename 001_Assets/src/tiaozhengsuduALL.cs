/*
 * Forces four static speeds to 3 every frame once y is 22 or below.
 */
using UnityEngine;

public class tiaozhengsuduALL : MonoBehaviour {

	public virtual void Update () {

	if(transform.position.y<=22){
	zhangai.monsterSpeed=3;
	paolp.monsterSpeed=3;
	piaoL.monsterSpeed=3;
	piaoR.monsterSpeed=3;}
	}
}
