/*
 * Lowers the object until it is at or below y 0.84, then halts it and sends it back up at 0.2
 * units per second once game time reaches app.
 */
using UnityEngine;

public class tips : MonoBehaviour {
	public double monsterSpeed;
	public int app;

	public virtual void Update () {
	double t = monsterSpeed*Time.deltaTime;
	transform.Translate(Vector3.down * (float)t);
    float time = 0;
	if(transform.position.y<=0.84f){
	monsterSpeed=0;
	time=Time.time;
	}
	if(time>=app)monsterSpeed=-0.2;
	// It is destroyed at y 1.
	if(transform.position.y>=1)Destroy (gameObject);
	}
}
