using UnityEngine;

/// <summary>
/// Holds still while above the height screen, then falls at monsterSpeed and is destroyed at the
/// height dis.
/// </summary>
public class zhangai0 : MonoBehaviour {
	public int monsterSpeed = 35;
	public int screen;
	public int dis;
	public virtual void Update () {
	float t = monsterSpeed*Time.deltaTime;
	if(transform.position.y>screen)transform.Translate(Vector3.down * 0 * Time.deltaTime);
	if(transform.position.y<=screen)transform.Translate(Vector3.down * t);
	if(transform.position.y<=dis)Destroy (gameObject);
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
		// Touching the player costs one point of config.hp.
		if(otherObject.gameObject.tag=="player")config.hp--;
	}
}
