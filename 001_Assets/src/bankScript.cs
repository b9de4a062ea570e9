/*
 * Scrolls its object down at monsterSpeed units per second and snaps it back to start once y
 * reaches end, giving an endless loop. Bosses halt it by setting monsterSpeed to 0.
 */
using UnityEngine;


[System.Serializable]
public class bankScript : MonoBehaviour {
	public int monsterSpeed;
	public double start;
	public double end;
	void Update () {
		float amtToMove = monsterSpeed * Time.deltaTime;
		
		transform.Translate(Vector3.down * amtToMove);
		
		if(transform.position.y<=end){
			Vector3 position = transform.position;
			position.y = (float)start;
			transform.position = position;
		}
	}
}
