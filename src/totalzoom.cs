/*
 * Shows the saved "zoom" value once at start. A missing key reads as 0.
 */
using System;
using UnityEngine;

[Serializable]
public class totalzoom : MonoBehaviour
{
	public virtual void Start()
	{
		guiText.text = "" + PlayerPrefs.GetInt("zoom");
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
