/*
 * Sets its material alpha to 1 each frame while config.dead is above 30 and at most 100.
 */
using System;
using UnityEngine;

[Serializable]
public class pingyu5 : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 30 || config.dead > 100)
		{
			return;
		}
		Color color = gameObject.GetComponent<Renderer>().material.color;
		color.a = 1f;
		gameObject.GetComponent<Renderer>().material.color = color;
	}
}
