/*
 * Bullet aimed at moster14Script's static mbx, mby position as read on its first frame. It then
 * flies at a fixed angle at 35 units per second and is removed on hitting the player or on leaving
 * x (-30, 30), y (-20, 20).
 */
using UnityEngine;

public class mbScriptdemo14 : MonoBehaviour {

	public static int bulletSpeed=35;
	
	public static float x;
	public static float y;
	
	public float deltax;
	public float deltay;
	public float angle;
	public int check=0;
	
	// Update is called once per frame
	void Update () 
	{	
		x=transform.position.x;
		y=transform.position.y;
		
		// The offset is captured only once through check, so the bullet keeps its first heading
		// even if the target moves.
		if(check==0)
		{
			deltax=(moster14Script.mbx-x);
			deltay=(moster14Script.mby-y);
			check=1;
		}
		
		
		
		if(deltax==0)
		{
			// The zero guard picks the sign of its ±0.0000001 from playerScript's position, not
			// from the target's.
			if(playerScript.y>=y)
				deltax=0.0000001f;
			else
				deltax=-0.0000001f;
			
		}
		if(deltay==0)
		{
			if(playerScript.x>=x)
				deltay=0.0000001f;
			else
				deltay=-0.0000001f;
		}
		
		
		
		
		// The angle is built quadrant by quadrant from Atan of the absolute ratio, so with both
		// deltas nonzero it lies in [0, 2π).
		if(deltax>0&&deltay>0)
			angle=Mathf.Atan(Mathf.Abs(deltay/deltax));
		else if(deltax<0&&deltay<0)
			angle=Mathf.PI+Mathf.Atan(Mathf.Abs(deltay/deltax));
		else if(deltax<0&&deltay>0)
			angle=Mathf.PI-Mathf.Atan(Mathf.Abs(deltay/deltax));
		else 
			angle=2*Mathf.PI-Mathf.Atan(Mathf.Abs(deltay/deltax));
		
		//从Atan得到的是弧度
		
		
		
		float move=bulletSpeed * Time.deltaTime;
		transform.Translate (Vector3.right *move*Mathf.Cos(angle) );
		transform.Translate (Vector3.up *move*Mathf.Sin(angle));
		
		
		if(transform.position.y <= -20 || transform.position.y >= 20)
			Destroy(gameObject);
		
		if (transform.position.x <= -30 || transform.position.x >= 30)
			Destroy(gameObject);
		
	}
	
	
	void OnTriggerEnter(Collider otherObject)
	{
		
		
		if(otherObject.gameObject.tag == "player")
		{
			Destroy(gameObject);
			
			config.hp--;
			
		}
		
	}
	

	
	
	
	
	
}
