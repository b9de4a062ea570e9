/*
 * Drifts down at the static speed and destroys itself below y -100. Touching a player-tagged
 * collider sets the shared static PL flag and stores that collider in target.
 */
using System;
using UnityEngine;

[Serializable]
public class piaoR : MonoBehaviour
{
	[NonSerialized]
	public static int monsterSpeed = 10;

	[NonSerialized]
	public static bool PL;

	public object target;

	public void Update()
	{
		float amtToMove = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * amtToMove);
		if (transform.position.y <= -100f)
		{
			Destroy(gameObject);
		}
	}

	public void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag == "player")
		{
			PL = true;
			target = otherObject;
		}
	}
}
