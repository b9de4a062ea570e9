/*
 * Sets its material alpha to 1 each frame while config.dead is above 3 and at most 10.
 */
using System;
using UnityEngine;

[Serializable]
public class pingyu3 : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 3 || config.dead > 10)
		{
			return;
		}
		Color color = gameObject.GetComponent<Renderer>().material.color;
		color.a = 1f;
		gameObject.GetComponent<Renderer>().material.color = color;
	}
}
