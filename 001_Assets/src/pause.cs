/*
 * Toggles pause when more than five fingers touch or h is pressed. Pausing clears cancontrol on
 * both player scripts, sets timeScale to 0 and pauses the AudioSource, and resuming reverses each
 * step.
 */
using System;
using UnityEngine;

[Serializable]
public class pause : MonoBehaviour
{
	public bool bo;

	public bool touchNone = true;

	public void Update()
	{
		if (Input.touchCount > 5 && !bo && touchNone)
		{
			touchNone = false;
			playerScript.cancontrol = false;
			playerScript_two.cancontrol = false;
			Time.timeScale = 0f;
			GetComponent<AudioSource>().Pause();
			bo = true;
		}
		else if (Input.touchCount > 5 && bo && touchNone)
		{
			touchNone = false;
			playerScript.cancontrol = true;
			playerScript_two.cancontrol = true;
			Time.timeScale = 1f;
			GetComponent<AudioSource>().Play();
			bo = false;
		}
		// The touch toggle rearms only after the count drops below five, so one held multi-touch
		// flips pause once. Exactly five touches neither toggles nor rearms.
		if (Input.touchCount < 5)
		{
			touchNone = true;
		}
		if (Input.GetKeyDown("h") && !bo)
		{
			touchNone = false;
			playerScript.cancontrol = false;
			playerScript_two.cancontrol = false;
			Time.timeScale = 0f;
			GetComponent<AudioSource>().Pause();
			bo = true;
		}
		else if (Input.GetKeyDown("h") && bo)
		{
			touchNone = false;
			playerScript.cancontrol = true;
			playerScript_two.cancontrol = true;
			// Resuming by key restores config.gameSpeed, while the touch branch above resumes at
			// 1.
			Time.timeScale = config.gameSpeed;
			GetComponent<AudioSource>().Play();
			bo = false;
		}
	}
}
