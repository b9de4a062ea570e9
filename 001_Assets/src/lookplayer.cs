using UnityEngine;

public class lookplayer : MonoBehaviour {
	 
	public Transform target;

	// Update is called once per frame
	void Update () 
	{
		Vector3 lockPosition = target.position - transform.position;
		// The rotation is rebuilt every frame, so it keeps facing target as either object moves.
		transform.rotation = Quaternion.LookRotation(lockPosition);
	}



}
