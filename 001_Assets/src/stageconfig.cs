/*
 * Watches static boss flags that other code sets and, once one reaches its trigger value, runs a
 * stage-clear sequence. That sequence saves progress to PlayerPrefs, stops the main camera's
 * music, fades out, resets shared static state and loads the next scene by build index. Update
 * restarts every stage coroutine each frame until one of them sets clearing, and each coroutine
 * acts only if its own flag matches. supermodereturn runs during every clear and restores the
 * player count whenever the super counter is positive.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class stageconfig : MonoBehaviour
{
	/// <summary>
	/// Set to true by supermodereturn when a clear happens while the super counter is positive.
	/// Nothing in this class sets it back to false.
	/// </summary>
	[NonSerialized]
	public static bool return3;

	/// <summary>
	/// Trigger value for stage11 is 3. Every other boss field here triggers at 1.
	/// </summary>
	[NonSerialized]
	public static int boss11;

	[NonSerialized]
	public static int boss12;

	[NonSerialized]
	public static int boss2;

	[NonSerialized]
	public static int boss22;

	[NonSerialized]
	public static int boss3;

	[NonSerialized]
	public static int boss32;

	[NonSerialized]
	public static int boss4;

	[NonSerialized]
	public static int boss42;

	[NonSerialized]
	public static int boss5;

	[NonSerialized]
	public static int boss52;

	[NonSerialized]
	public static int boss53;

	[NonSerialized]
	public static int boss54;

	/// <summary>
	/// Set before a coroutine's first yield, so Update stops starting duplicate clear sequences on
	/// the next frame. Nothing in this class resets it.
	/// </summary>
	private bool clearing;

	public virtual void Update()
	{
		if (clearing)
		{
			return;
		}
		// StartCoroutine runs each method up to its first yield at once. When the flag doesn't
		// match, the method ends immediately, so these calls act as per-frame checks.
		StartCoroutine(stage11());
		StartCoroutine(stage12());
		StartCoroutine(stage2());
		StartCoroutine(stage22());
		StartCoroutine(stage3());
		StartCoroutine(stage32());
		StartCoroutine(stage4());
		StartCoroutine(stage42());
		StartCoroutine(stage5());
		StartCoroutine(stage52());
		StartCoroutine(stage53());
		StartCoroutine(stage54());
	}

	public virtual void supermodereturn()
	{
		// For example, superctn 5 gives return3 true, superctn 0 and playerNum 3. When superctn is
		// zero or negative, nothing changes.
		if (config.superctn > 0)
		{
			return3 = true;
			config.superctn = 0;
			config.playerNum = 3;
		}
	}

	public virtual IEnumerator stage11()
	{
		if (boss11 == 3)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 2);
			Camera.main.GetComponent<AudioSource>().Stop();
			// With the one-second wait after the fade, the gap from music stop to scene load is
			// three seconds.
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			// Static fields survive scene loads, so the flag must be cleared here. Otherwise the
			// next scene containing this component would start a clear again at once.
			boss11 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(6);
		}
	}

	public virtual IEnumerator stage12()
	{
		if (boss12 == 1)
		{
			clearing = true;
			// Each clear saves a "stage" number one higher than the previous one, from 2 here up
			// to 12 in stage54. The scene index it loads is a separate value.
			PlayerPrefs.SetInt("stage", 3);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss12 = 0;
			paolp.monsterSpeed = 10;
			supermodereturn();
			Application.LoadLevel(7);
		}
	}

	public virtual IEnumerator stage2()
	{
		if (boss2 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 4);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss2 = 0;
			supermodereturn();
			Application.LoadLevel(8);
		}
	}

	public virtual IEnumerator stage22()
	{
		if (boss22 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 5);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss22 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(9);
		}
	}

	public virtual IEnumerator stage3()
	{
		if (boss3 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 6);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss3 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(10);
		}
	}

	public virtual IEnumerator stage32()
	{
		if (boss32 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 7);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss32 = 0;
			// Only this stage resets these extra statics, the two center counters and the des
			// flag, before it loads the next scene.
			zacenai.des = false;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			boss32center.num = 0;
			zacenter.num = 0;
			Application.LoadLevel(11);
		}
	}

	public virtual IEnumerator stage4()
	{
		if (boss4 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 8);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss4 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(12);
		}
	}

	public virtual IEnumerator stage42()
	{
		if (boss42 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 9);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			// Only this stage resets paolp35.outSpeed, alongside the usual monster speed.
			paolp35.outSpeed = 10;
			zhangai.monsterSpeed = 10;
			boss42 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(13);
		}
	}

	public virtual IEnumerator stage5()
	{
		if (boss5 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 10);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss5 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			// The scene indices stop running in sequence here: the earlier stages load 6 through
			// 13, this one loads 17 and the next two load 19.
			Application.LoadLevel(17);
		}
	}

	public virtual IEnumerator stage52()
	{
		if (boss52 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 11);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss52 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(19);
		}
	}

	public virtual IEnumerator stage53()
	{
		// Unlike the other stages, this one saves no "stage" value, so the stored progress keeps
		// whatever was saved last. It loads the same scene as stage52.
		if (boss53 == 1)
		{
			clearing = true;
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss53 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			Application.LoadLevel(19);
		}
	}

	public virtual IEnumerator stage54()
	{
		if (boss54 == 1)
		{
			clearing = true;
			PlayerPrefs.SetInt("stage", 12);
			Camera.main.GetComponent<AudioSource>().Stop();
			yield return new WaitForSeconds(2f);
			Camera.main.SendMessage("fadeOut");
			yield return new WaitForSeconds(1f);
			zhangai.monsterSpeed = 10;
			boss54 = 0;
			paotongzhixian.bullettrue = false;
			supermodereturn();
			// The speed is raised and saved before returning to scene 4. For example, 1.0 becomes
			// 1.5, and the saved float keeps the new value across sessions.
			config.gameSpeed += 0.5f;
			PlayerPrefs.SetFloat("gameSpeed", config.gameSpeed);
			Application.LoadLevel(4);
		}
	}
}
