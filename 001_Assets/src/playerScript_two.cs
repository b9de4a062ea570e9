using UnityEngine;
using System.Collections;

/// <summary>
/// Moves the player ship from the keyboard axes and, while cancontrol is set, from one-finger touch
/// drags, then clamps it to the play area and publishes its position in x and y. Start runs superm,
/// which after 3 seconds ends supermode by spawning playernone and zeroing config.hp. When
/// config.hp falls below zero outside supermode, the ship sets supermode and replaces itself with
/// player_putong.
/// </summary>
public class playerScript_two : MonoBehaviour {
public static int Timer;
public Rigidbody baozha;
public Transform player_putong;
public Transform player_hanger1;
public Transform player_hanger2;
public Transform playernone;
public static bool cancontrol = true;
	public float speed = 0.2f;
	public static float x ;
	public static float y;
public int bulletcheck;
		public float fireRate = 0.1f;
	private float nextFire;
	
void Start () 
	{
		StartCoroutine(superm());
	}
	
void Update () 
	{
		x= transform.position.x;
		y= transform.position.y;
		// Keyboard movement is not gated by cancontrol; only the touch branch below is.
		float moveX =config.playerSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
		float moveY =config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
		
		transform.Translate(Vector3.right * moveX);
		transform.Translate(Vector3.up * moveY);	
	
	if (cancontrol)
{
	if (Input.touchCount > 0)
	{

		
		if (Input.GetTouch(0).phase == TouchPhase.Moved)
		{
			Vector2 touchDeltaPosition = Input.GetTouch(0).deltaPosition;
			// The drag is scaled by speed*0.3, so with speed 0.2 a 50-pixel drag moves 3 units.
			transform.Translate(touchDeltaPosition.x * speed*0.3f, touchDeltaPosition.y * speed*0.3f, 0);
		}
	}
	
	
}
		
		// Clamps x to [-22, 22] and y to [-16, 14].
		if(transform.position.x>=22)
		{
			transform.position = new Vector3(22,transform.position.y,transform.position.z);
		}
		if(transform.position.x <= -22)
		{
			transform.position = new Vector3(-22,transform.position.y,transform.position.z);
		}
		
		if(transform.position.y <=-16)
		{
			transform.position = new Vector3(transform.position.x,-16,transform.position.z);
		}
		if(transform.position.y >= 14)
		{
			transform.position = new Vector3(transform.position.x,14,transform.position.z);
		}
		
		
		Timer = (int)Time.time;
		// In supermode a hit cannot push hp below zero, so the ship is not replaced.
		if(config.hp<0&&config.supermode)
		{
			config.hp=0;
		}
		
		if(config.hp<0&&!config.supermode)
		{
			config.hanger=0;
			config.supermode=true;
			// Destroy takes effect at the end of the frame, so the transform can still be read by
			// the Instantiate below.
			Destroy(gameObject);
			Instantiate(player_putong, transform.position, transform.rotation);
			
		}
	}
	
	
	
	public IEnumerator superm(){
	if(!config.supermode)
	{
		Color color = gameObject.GetComponent<Renderer>().material.color;
		color.r=1;
		color.g=1;
		color.b=1;
		gameObject.GetComponent<Renderer>().material.color = color;
	}
	yield return new WaitForSeconds(3);
	if(config.supermode)
	{
	Instantiate(playernone, transform.position, transform.rotation);
	config.hp=0;
	config.supermode=false;
	}
	Color resetColor = gameObject.GetComponent<Renderer>().material.color;
	resetColor.r=1;
	resetColor.g=1;
	resetColor.b=1;
	gameObject.GetComponent<Renderer>().material.color = resetColor;
}
}
