/*
 * Sets its material alpha to 1 each frame while config.dead is above 0 and at most 3.
 */
using System;
using UnityEngine;

[Serializable]
public class pingyu2 : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 0 || config.dead > 3)
		{
			return;
		}
		Color color = gameObject.GetComponent<Renderer>().material.color;
		color.a = 1f;
		gameObject.GetComponent<Renderer>().material.color = color;
	}
}
