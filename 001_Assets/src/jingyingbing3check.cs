/*
 * Scripted marker that falls at 10 units per second and drives a scene change by height. Below 15
 * it fades target out and lowers the main camera's music volume, below -5 it fades target2 in, and
 * past -20 it restarts the music with music2 at full volume and removes itself.
 */
using UnityEngine;

public class jingyingbing3check : MonoBehaviour {

	public Transform target;
	public Transform target2;
	public float i=1;
	public AudioClip music2;
	public float fireRate=0.5f;
	public float nextFire;
	
	// Update is called once per frame
	void Update () 
	{	
		transform.Translate (Vector3.down * 10 * Time.deltaTime);
		
		if(transform.position.y<15)
		{
			disappear(target);
			audiodown();
		}
		
		
		if(transform.position.y<-5)
		{
			appear(target2);

			
		}
		
		
		if(transform.position.y < -20)
		{
			Camera.main.GetComponent<AudioSource>().Stop();
			Camera.main.GetComponent<AudioSource>().volume=1;
			Camera.main.GetComponent<AudioSource>().clip=music2;
			Camera.main.GetComponent<AudioSource>().Play();
			Destroy(gameObject);			
		}
		
		
	}
	
	void  disappear(Transform target)
	{
		// These locals shadow the fields, and nextFire starting at 0 lets the check pass on every
		// call, so alpha changes by 0.1 each frame; starting from 1 it reaches 0 in ten frames.
		int fireRate=1;
		float nextFire=0;
		if(Time.time > nextFire)
		{
			nextFire=Time.time+fireRate;
			float color_a = target.GetComponent<Renderer>().material.color.a;
			color_a-=0.1f;
			Color color=target.GetComponent<Renderer>().material.color;
			color.a=color_a;
			target.GetComponent<Renderer>().material.color=color;	
		}
	}
	void  appear(Transform target)
	{
		int fireRate=1;
		float nextFire=0;
		if(Time.time > nextFire)
		{
			nextFire=Time.time+fireRate;
			float color_a = target.GetComponent<Renderer>().material.color.a;
			color_a+=0.1f;
			Color color=target.GetComponent<Renderer>().material.color;
			color.a=color_a;
			target.GetComponent<Renderer>().material.color=color;	
		}
	}
	
	void audiodown()
	{
		// Uses the fields, so volume drops by 0.1 every 0.5 s. The 3.5 s fall from 15 to -20 gives
		// about seven steps, leaving i near 0.3.
		if(Time.time > nextFire)
		{
			nextFire=Time.time+fireRate;
			i-=0.1f;
			Camera.main.GetComponent<AudioSource>().volume=i;	
		}
	}
	
	
}
