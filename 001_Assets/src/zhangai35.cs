/*
 * Moves the object down at 10 units a second above screen, then at monsterSpeed, destroys it at
 * dis, and takes one from config.hp when a "player"-tagged collider touches it.
 */
using System;
using UnityEngine;

[Serializable]
public class zhangai35 : MonoBehaviour {
	
	public int monsterSpeed = 35;
	
	public int screen;
	
	public int dis;
	
	public virtual void Update() {
		float speed = this.monsterSpeed * Time.deltaTime;
		if (this.transform.position.y > this.screen) {
			this.transform.Translate(Vector3.down * 10 * Time.deltaTime);
		}
		// This test follows the first move, so a frame that crosses screen runs both moves.
		if (this.transform.position.y <= this.screen) {
			this.transform.Translate(Vector3.down * speed);
		}
		if (this.transform.position.y <= this.dis) {
			Destroy(this.gameObject);
		}
	}
	
	public virtual void OnTriggerEnter(Collider otherObject) {
		if (otherObject.gameObject.tag == "player") {
			config.hp -= 1;
		}
	}
}
