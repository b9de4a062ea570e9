using UnityEngine;

public class zacenai : MonoBehaviour {
	public static bool des=false;
	public virtual void Update () {
	bool a =true;
	if(des==a)
	Destroy (gameObject);
}
	public virtual void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag=="player")config.hp--;
	}

}
