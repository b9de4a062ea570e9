/*
 * Drives a boss that moves down each frame and loses hp to tagged trigger hits. When it dies it
 * spawns the baozha prefab, increments stageconfig.boss42 and destroys itself. Once it reaches y
 * 11 it zeroes its own speed, the static zhangai.monsterSpeed and the target's bankScript scroll,
 * then starts the xianlu coroutine. That coroutine nudges the boss toward the x of playerScript or
 * playerScript_two, chosen by config.hanger. At 150 hp or less its material is tinted red.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BOSS4 : MonoBehaviour {

	public int monsterSpeed;
	public Rigidbody bullet;
	public int hp;
	public Rigidbody baozha;
	public Transform target;
	public int fireRate = 1;
	private float nextFire;
	public void Update()
	{
		transform.Translate(Vector3.down * monsterSpeed * Time.deltaTime);
		// Death needs hp strictly below zero, so a boss at exactly 0 hp survives until one more
		// hit lands.
		if (hp < 0)
		{
			Instantiate(baozha,transform.position, transform.rotation);
			stageconfig.boss42++;
			Destroy(gameObject);
		}
		// This check passes on every frame after arrival, so a new xianlu coroutine starts each
		// frame and several can move the boss at the same time.
		if (transform.position.y <= 11)
		{
						zhangai.monsterSpeed=0;
			target.GetComponent<bankScript>().monsterSpeed=0;
            monsterSpeed = 0;
			StartCoroutine(xianlu());
			Debug.Log ("4546546");
		}
		if (Time.time > nextFire) {
						nextFire = Time.time + fireRate;
		}
		if (transform.position.y <= -20)
						Destroy (gameObject);
		if(hp<=150)
		{
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.g=0;
			color.b=0;
			gameObject.GetComponent<Renderer>().material.color = color;
		}
	}
	
	public void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag == "player")
			config.hp--;
		if (otherObject.gameObject.tag == "bullet")
			hp--;
		if (otherObject.gameObject.tag == "bullet2")
			hp-=5;

	}
		 IEnumerator  xianlu()
	{
		// The step is taken once from the frame time when the coroutine starts. At about 0.0167 s
		// per frame (60 fps) each move is about 0.22 units, applied after a 0.2 s wait. The second
		// x comparison sees the position after the first move.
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
