/*
 * Moves a boss down until y 7, where it stops and raises bossfpaotong.bullettrue. A bullet hit
 * costs 1 hp, a bullet2 hit costs 5, and a player touch lowers config.hp. Below zero hp it spawns
 * baozha, increments stageconfig.boss52 and destroys itself; below 50 hp it is tinted red.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class BOSS5 : MonoBehaviour {

	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public Rigidbody baozha;
	public int fireRate = 1;
	private float nextFire;

	public void Update()
	{
		float amtToMove = monsterSpeed * Time.deltaTime;
		transform.Translate(Vector3.down * amtToMove);
	
		if (hp < 0)
		{
			Instantiate(baozha,transform.position, transform.rotation);
			stageconfig.boss52++;
			Destroy(gameObject);
		}
		if(transform.position.y<=7)
		{
			bossfpaotong.bullettrue=true;
			monsterSpeed=0;
		}
		// Zeroing green and blue keeps only the red channel, so white (1,1,1) becomes (1,0,0). The
		// material is rewritten on every frame while the condition holds.
		if(hp<50)
		{
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.g=0;
			color.b=0;
			gameObject.GetComponent<Renderer>().material.color = color;
		}
		if (Time.time > nextFire) {
						nextFire = Time.time + fireRate;
				}
		if (transform.position.y <= -20)
						Destroy (gameObject);
	}
	
	public void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag == "player")
			config.hp--;
		if (otherObject.gameObject.tag == "bullet")
			hp--;
		if (otherObject.gameObject.tag == "bullet2")
			hp-=5;
	}
		/// <summary>
		/// Steps toward the tracked player's x after a 0.2 s wait. config.hanger 0 selects
		/// playerScript, any positive value selects playerScript_two, and a negative value moves
		/// nothing.
		/// </summary>
		IEnumerator  xianlu()
	{
		float  amtToMove_X=13* Time.deltaTime;
		if (config.hanger == 0) {
			if (transform.position.x > playerScript.x) {
				yield return new WaitForSeconds (0.2f);
				
				transform.Translate (Vector3.left * amtToMove_X);
			}
			if (transform.position.x < playerScript.x) {
				yield return new WaitForSeconds (0.2f);
				transform.Translate (Vector3.right * amtToMove_X);
				
				
			}
		} else if (config.hanger > 0) {
			if (transform.position.x > playerScript_two.x) {
				yield return new WaitForSeconds (0.2f);
				
				transform.Translate (Vector3.left * amtToMove_X);
			}
			if (transform.position.x < playerScript_two.x) {
				yield return new WaitForSeconds (0.2f);
				transform.Translate (Vector3.right * amtToMove_X);
				
				
			}
		}	
		
	}
}
