/*
 * Falls, dropping to speed 10 below y 19.5, and costs config.hp on touching the player.
 */
using UnityEngine;

public class zabingzuanyun : MonoBehaviour {
	public int monsterSpeed;
	 public Rigidbody bullet;

	public virtual void Update () {
	float t = monsterSpeed*Time.deltaTime;
	transform.Translate(Vector3.down * t);
	if(transform.position.y<=19.5f)monsterSpeed=10;
    // The object is destroyed at -20.
    if(transform.position.y<=-20)Destroy (gameObject);
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag=="player")config.hp--;
	}

}
