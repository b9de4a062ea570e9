/*
 * While stageconfig.return3 is set, fades the material in for the first five seconds after level
 * load and out afterwards, then destroys the object after ten seconds.
 */
using UnityEngine;

public class tipsvalue3 : MonoBehaviour
{
	private float time;

	public virtual void Update ()
	{
	   if(stageconfig.return3) disappear();
	}

	public virtual void disappear ()
	{
		float number = 0.1f;
		if(Time.timeSinceLevelLoad < 5 && Time.timeSinceLevelLoad >time){
			if(gameObject.GetComponent<Renderer>().material.color.a<1 ){
				time=Time.timeSinceLevelLoad + number;
				float a = gameObject.GetComponent<Renderer>().material.color.a +0.1f ;
				Color color = gameObject.GetComponent<Renderer>().material.color ;
				color.a=a;
				gameObject.GetComponent<Renderer>().material.color=color;
			}
		}
		if(Time.timeSinceLevelLoad >time&& Time.timeSinceLevelLoad >5 ){
			time=Time.timeSinceLevelLoad + number;
			float b = gameObject.GetComponent<Renderer>().material.color.a -0.1f ;
			Color color1 = gameObject.GetComponent<Renderer>().material.color ;
			color1.a=b;
			gameObject.GetComponent<Renderer>().material.color=color1;
		}
		if(Time.timeSinceLevelLoad >10 ){
		    // Clears the shared static flag before destruction, so any other tipsvalue3 instance
		    // stops fading until something sets it again.
		    stageconfig.return3=false;
			Destroy(gameObject);
		}
	}
}
