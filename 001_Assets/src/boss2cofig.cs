/*
 * On every frame that its object is at or below y 18, it stops the target's bankScript scroll and
 * sets zhangai.monsterSpeed to 0.
 */
using UnityEngine;

[System.Serializable]
public class boss2cofig : MonoBehaviour {
	public Transform target;
	public void Update()
	{
		if(transform.position.y<=18)
		{
			 
			target.GetComponent<bankScript>().monsterSpeed=0;
			zhangai.monsterSpeed = 0;
		}
    }
}
