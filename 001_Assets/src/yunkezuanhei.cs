/*
 * Descends until y reaches 0, then halts itself and the target's bankScript. A player touch only
 * counts at or below y 0; it then destroys this object and switches the main camera's AudioSource
 * to music2, played looped at full volume.
 */
using UnityEngine;

public class yunkezuanhei : MonoBehaviour {
	public Transform target;
	public int monsterSpeed;
    public bool coll=false;

	public AudioClip music2;


	public virtual void Update () {
    float t = monsterSpeed*Time.deltaTime;
    transform.Translate(Vector3.down * t);
    if(transform.position.y<=0){
    monsterSpeed=0;
    // target must be assigned and must carry a bankScript component.
    target.GetComponent<bankScript>().monsterSpeed=0;}
    if(transform.position.y<-20)Destroy (gameObject);
    if(GetComponent<Renderer>().material.color.a<0)Destroy (gameObject);
    if(coll==true)
    {Destroy (gameObject);
     Camera.main.GetComponent<AudioSource>().Stop();
     Camera.main.GetComponent<AudioSource>().volume = 1;
     Camera.main.GetComponent<AudioSource>().clip=music2;
     Camera.main.GetComponent<AudioSource>().Play();
     Camera.main.GetComponent<AudioSource>().loop=true;
     // Destroy takes effect after the current frame, so this call still runs once and lowers alpha
     // by 0.1.
     disappear();
      }
	}
	public virtual void OnTriggerEnter(Collider otherObject) {
	if(otherObject.gameObject.tag=="player")
	if(transform.position.y<=0)
	coll=true;
	}
	public virtual void disappear(){
	float number = 0.1f;
	float time = 0 ;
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
