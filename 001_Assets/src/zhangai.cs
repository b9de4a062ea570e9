using UnityEngine;

/// <summary>
/// monsterSpeed is static, so every instance shares it, and other scripts such as tiaozhengsudu set
/// it to 3.
/// </summary>
public class zhangai : MonoBehaviour {
	public static int monsterSpeed = 10;
	public virtual void Update () {
	float t = monsterSpeed*Time.deltaTime;
	transform.Translate(Vector3.down * t);
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag=="player")config.hp--;
	}
}
