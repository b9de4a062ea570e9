/*
 * Sets its material alpha to 1 each frame while config.dead is above 10 and at most 30.
 */
using System;
using UnityEngine;

[Serializable]
public class pingyu4 : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 10 || config.dead > 30)
		{
			return;
		}
		Color color = gameObject.GetComponent<Renderer>().material.color;
		color.a = 1f;
		gameObject.GetComponent<Renderer>().material.color = color;
	}
}
