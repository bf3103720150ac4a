/*
 * Fills a loading bar and then reveals the help and main UI. Start finds and hides Canvas and
 * help. Each frame, loading grows the bar's x scale until it reaches 0.65, then shows helpok, help
 * and Canvas and hides both bars and itself.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class screen : MonoBehaviour
{
	public GameObject canvasui;

	public GameObject loadbar;

	public GameObject bar;

	public GameObject helpui;

	public GameObject helpok;

	private float barscale;

	public screen()
    {
        barscale = 0.0003f;
    }

	public virtual void Start()
	{
		canvasui = GameObject.Find("Canvas");
		canvasui.active = false;
		loadbar = GameObject.Find("bar");
		bar = GameObject.Find("emptybar");
		helpui = GameObject.Find("help");
		helpui.active = false;
	}

	public virtual void Update()
	{
		StartCoroutine(loading());
	}

	public virtual IEnumerator loading()
	{
		// The first frame sets x to 0.0003 and each later frame adds 0.003, so the threshold is
		// reached after about 218 frames.
		if (!(loadbar.transform.localScale.x >= 0.65f))
		{
			loadbar.transform.localScale = new Vector3(barscale, loadbar.transform.localScale.y, loadbar.transform.localScale.z);
			barscale += 0.003f;
			yield return null;
		}
		else
		{
			// helpok is never looked up here, so it must be assigned in the Inspector.
			helpok.active = true;
			helpui.active = true;
			canvasui.active = true;
			loadbar.active = false;
			bar.active = false;
			this.active = false;
		}
	}

	public virtual void Main()
	{
	}
}
