/*
 * Sets the static paotongzhixian.bullettrue once this object is at or below y 17, and lowers
 * config.hp by one on contact with a player-tagged collider.
 */
using UnityEngine;


[System.Serializable]
public class BOSS4PAO : MonoBehaviour {
	public Rigidbody bullet;
	public int hp;
	public bool reast = true;
	public float fireRate=0.3f;
	private float nextFire;
	public void Update()
	{
		if (transform.position.y <= 17)
		{
			paotongzhixian.bullettrue=true;
		}
	}

	public void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag == "player")
			config.hp--;
	}
}
