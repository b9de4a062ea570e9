/*
 * Setting the static des flag destroys every instance on its next Update; player contact lowers
 * config.hp.
 */
using UnityEngine;

public class zacenai : MonoBehaviour {
	public static bool des=false;
	public virtual void Update () {
	if(des)
	Destroy (gameObject);
}
	public virtual void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag=="player")config.hp--;
	}

}
