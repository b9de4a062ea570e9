/*
 * Moves the object along its local down axis each frame; after it touches a collider tagged player
 * it reverses and fades out, and it is destroyed below y -20 or once alpha drops below zero.
 */
using UnityEngine;

public class yunkezuan : MonoBehaviour {
	public int monsterSpeed;
    public bool coll=false;
    private float time;
	public virtual void Update () {
    float t = monsterSpeed*Time.deltaTime;
    transform.Translate(Vector3.down * t);
    if(transform.position.y<-20)Destroy (gameObject);
    if(GetComponent<Renderer>().material.color.a<0)Destroy (gameObject);
    if(coll==true)disappear();
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
	if(otherObject.gameObject.tag=="player")coll=true;
	}
	public virtual void disappear(){
	float number = 0.1f;
	// A negative speed makes Translate move it upward at 15 units per second.
	monsterSpeed=-15;
	if(Time.time >time ){
                time=Time.time + number;
                float a = GetComponent<Renderer>().material.color.a -0.1f ;
                Color color = GetComponent<Renderer>().material.color ;
                color.a=a;
                GetComponent<Renderer>().material.color=color;
	            }

	}
}
