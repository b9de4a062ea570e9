/*
 * Moves an enemy down and sideways. Below y 15, each fireRate tick raises i, which adds to the
 * sideways drift and is subtracted from the speed, so a fall at 10 becomes 9, 7, 4, 0, then -5 and
 * the object climbs.
 */
using UnityEngine;

public class zabing4 : MonoBehaviour {
	public int monsterSpeed;
	 public Rigidbody bullet;
	 public int hp;
	 public bool reast=true;
	 public Rigidbody baozha;
	 public float i;
	 public bool screen=false;
	public float fireRate=0.4f;
	private float nextFire ;
	public virtual void Update () {
    if(reast){
    // hp is reset to 3 on the first frame only.
    hp=3;
    reast=false;}
	float t = monsterSpeed*Time.deltaTime;
	transform.Translate(Vector3.down * t);
	transform.Translate(Vector3.right * i * Time.deltaTime);
	// hp must go below zero: four hits by "bullet" or one by "bullet2" (3 - 5 = -2).
	if(hp<0){
        Instantiate(baozha, transform.position, transform.rotation);
        Destroy (gameObject);
	}
	 if(transform.position.y<=15 && Time.time > nextFire){
	  // The screen flag is set only below y 15; after that a climb past 28 destroys the object.
	  screen=true;
	  nextFire = Time.time + fireRate;
	  i+=1 ;
      monsterSpeed = (int)(monsterSpeed - i) ;}
    if(transform.position.y<=-20)Destroy (gameObject);
     if(screen)
     if(transform.position.y>28)Destroy (gameObject);
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
		if(otherObject.gameObject.tag=="player")config.hp--;
		if(otherObject.gameObject.tag=="bullet")hp--;
		if(otherObject.gameObject.tag=="bullet2")hp-=5;
	}
}
