using UnityEngine;

/// <summary>
/// Moves the super-mode ship like the normal one, within the same bounds, and holding z lowers the
/// shared config.playerSpeed from 20 to 10. Holding j fires either bullet or bomb, depending on
/// bulletcheck. Once config.Timeload minus playerScript.Timer reaches 5, it spawns player, zeroes
/// config.hp and destroys itself.
/// </summary>
public class playersuperScript : MonoBehaviour {
public Rigidbody bomb;
public Rigidbody bullet;
		public bool supermode=true;
		public Transform player;
	public static int Timer;
	public static float x;
	public static float y;
	public int bulletcheck;
	
	public float fireRate = 0.1f;
	private float nextFire;

	void Update ()
	{
		x= transform.position.x;
		y= transform.position.y;

		float moveX =config.playerSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
		float moveY =config.playerSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
	
		transform.Translate(Vector3.right * moveX);
		transform.Translate(Vector3.up * moveY);
		if(Input.GetKeyDown("z"))
		config.playerSpeed=10;
		if(Input.GetKeyUp("z"))
		config.playerSpeed=20;
		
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
		
		if (Input.GetKey("j") && Time.time > nextFire) 
		{
			// nextFire is set with fireRate before that is changed to 0.5, so the first gap uses
			// the Inspector value (0.1 by default) and later gaps are 0.5 s; a bulletcheck other
			// than 0 or 1 still uses up the timer without firing.
			nextFire = Time.time + fireRate;

				if(bulletcheck==0)
				{
				fireRate=0.5f;
				Instantiate(bullet, transform.position, transform.rotation);

				}
				if(bulletcheck==1)
				{
				fireRate=0.5f;
				Instantiate(bomb, transform.position, transform.rotation);

				}
				
		}
		Timer = (int)Time.time;
		if(config.Timeload-playerScript.Timer>=5)
		{
			Instantiate(player, transform.position, transform.rotation);
			config.hp=0;
			Destroy(gameObject);
		}
		
	} 
	
	

}
