using System;
using UnityEngine;

[Serializable]
public class pingyu : MonoBehaviour
{
	public void Update()
	{
		if (config.dead <= 0)
		{
			Color color = base.gameObject.GetComponent<Renderer>().material.color;
			color.a = 1f;
			base.gameObject.GetComponent<Renderer>().material.color = color;
		}
	}
}
