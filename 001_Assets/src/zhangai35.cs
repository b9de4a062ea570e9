using System;
using UnityEngine;

[Serializable]
public class zhangai35 : MonoBehaviour {
	
	/// monsterSpeed:int = 35
	public int monsterSpeed = 35;
	
	/// screen:int
	public int screen;
	
	/// dis:int
	public int dis;
	
	public virtual void Update() {
		float speed = (this.monsterSpeed * Time.deltaTime);
		if ((this.transform.position.y > this.screen)) {
			this.transform.Translate((Vector3.down * 10) *Time.deltaTime);
		}
		if ((this.transform.position.y <= this.screen)) {
			this.transform.Translate(Vector3.down * speed);
		}
		if ((this.transform.position.y <= this.dis)) {
			GameObject.Destroy(this.gameObject);
		}
	}
	
	/// OnTriggerEnter
	public virtual void OnTriggerEnter(Collider otherObject) {
		if (otherObject.gameObject.tag == "player") {
			config.hp -= 1;
        }
	}
}
