using System;
using UnityEngine;

[Serializable]
public class playernone : MonoBehaviour
{
	[NonSerialized]
	public static int Timer;

	public Rigidbody baozha;

	public Transform player;

	public Transform player_hanger1;

	public Transform player_hanger2;

	[NonSerialized]
	public static float x;

	[NonSerialized]
	public static float y;

	public int bulletcheck;

	public float fireRate = 0.1f;

	private float nextFire;

	public void Update()
	{
		Destroy(base.gameObject);
		x = base.transform.position.x;
		y = base.transform.position.y;
		float moveX = config.playerSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
		float moveY = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		base.transform.Translate(Vector3.right * moveX);
		base.transform.Translate(Vector3.up * moveY);
		if (base.transform.position.x >= 22f)
		{
			Vector3 position = base.transform.position;
			position.x = 22f;
			base.transform.position = position;
		}
		if (base.transform.position.x <= -22f)
		{
			Vector3 position = base.transform.position;
			position.x = -22f;
			base.transform.position = position;
		}
		if (base.transform.position.y <= -16f)
		{
			Vector3 position = base.transform.position;
			position.y = -16f;
			base.transform.position = position;
		}
		if (base.transform.position.y >= 14f)
		{
			Vector3 position = base.transform.position;
			position.y = 14f;
			base.transform.position = position;
		}
		Timer = (int)Time.time;
		if (config.hp < 0 && !config.supermode)
		{
			Destroy(base.gameObject);
			Instantiate(baozha, base.transform.position, base.transform.rotation);
			config.playerApp = true;
		}
	}
}
