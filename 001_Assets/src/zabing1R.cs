/*
 * Falls, switching to speed 15 below y 19.5, and costs config.hp on touching the player.
 */
using UnityEngine;

public class zabing1R : MonoBehaviour {
	public int monsterSpeed;
	 public Rigidbody bullet;
	public virtual void Update () {
	float t = monsterSpeed*Time.deltaTime;
	transform.Translate(Vector3.down * t);
	monWay();
    if(transform.position.y<-20)Destroy (gameObject);
    if(transform.position.x>=30)Destroy (gameObject);
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag=="player")config.hp--;
	}
    /// <summary>
    /// Translate uses local axes, so rotating at 60 degrees per second below y 15 bends the path;
    /// below y 1 the two rotations cancel.
    /// </summary>
    public virtual void monWay(){
    if(transform.position.y<=19.5f)monsterSpeed=15;
	if(transform.position.y<=15)transform.Rotate(0,0,60 * Time.deltaTime);
	if(transform.position.y<=1)transform.Rotate(0,0,-60 * Time.deltaTime);
    }
}
