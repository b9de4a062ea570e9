/*
 * Spins its object about the z axis at rotate degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class bg3: MonoBehaviour {
	public int rotate;
	public void Update () {
		transform.Rotate(0,0,rotate*Time.deltaTime);
	}
}
