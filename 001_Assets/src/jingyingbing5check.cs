/*
 * Falling marker that moves down at 10 units per second, fades target out below y 15 and target2
 * in below -5, then destroys itself below -20.
 */
using UnityEngine;

public class jingyingbing5check : MonoBehaviour {
	
	public Transform target;
	public Transform target2;
	public float i=1;
	public float fireRate=0.5f;
	public float nextFire;


	
	
	// Update is called once per frame
	void Update () 
	{	
		transform.Translate (Vector3.down * 10 * Time.deltaTime);
		
		if(transform.position.y<15)
		{
			disappear(target);

		}


		if(transform.position.y<-5)
		{
			appear(target2);	

		}


		if(transform.position.y < -20)
			Destroy(gameObject);
		
	}
	
	void  disappear(Transform target)
	{
		// The shadowing locals with nextFire at 0 mean the time check passes on each call, so
		// alpha falls by 0.1 every frame below 15; from 1 it reaches 0 in ten frames.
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

}
