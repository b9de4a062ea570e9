/*
 * Sets its material alpha to 1 each frame while config.dead exceeds 30 and config.qmode is 0.
 */
using System;
using UnityEngine;

[Serializable]
public class pingyu7 : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 30 || config.qmode != 0)
		{
			return;
		}
		Color color = gameObject.GetComponent<Renderer>().material.color;
		color.a = 1f;
		gameObject.GetComponent<Renderer>().material.color = color;
	}
}
