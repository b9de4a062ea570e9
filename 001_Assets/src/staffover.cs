using UnityEngine;

public class staffover : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	// Runs every frame while at or below zero, not just once.
	if(transform.position.y<=0)
	stageconfig.boss54++;
	}
}
