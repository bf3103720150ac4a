/*
 * Sets "amount" to a starting balance of 50 only while the saved "firsttime" marker is 0 or
 * missing.
 */
using System;
using UnityEngine;

[Serializable]
public class wallet : MonoBehaviour
{
	public virtual void Start()
	{
		if (PlayerPrefs.GetInt("firsttime") == 0)
		{
			PlayerPrefs.SetInt("amount", 50);
			PlayerPrefs.SetInt("firsttime", 1);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
