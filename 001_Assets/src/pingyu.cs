/*
 * Sets its material alpha to 1 each frame once config.dead is zero or less.
 */
using System;
using UnityEngine;

[Serializable]
public class pingyu : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 0)
		{
			Color color = gameObject.GetComponent<Renderer>().material.color;
			color.a = 1f;
			gameObject.GetComponent<Renderer>().material.color = color;
		}
	}
}
