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
		float num = config.playerSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
		float num2 = config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		base.transform.Translate(Vector3.right * num);
		base.transform.Translate(Vector3.up * num2);
		if (base.transform.position.x >= 22f)
		{
			Vector3 position = base.transform.position;
			position.x = 22f;
			base.transform.position = position;
		}
		if (base.transform.position.x <= -22f)
		{
			Vector3 position2 = base.transform.position;
			position2.x = -22f;
			base.transform.position = position2;
		}
		if (base.transform.position.y <= -16f)
		{
			Vector3 position3 = base.transform.position;
			position3.y = -16f;
			base.transform.position = position3;
		}
		if (base.transform.position.y >= 14f)
		{
			Vector3 position4 = base.transform.position;
			position4.y = 14f;
			base.transform.position = position4;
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
