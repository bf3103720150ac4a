using System;
using UnityEngine;

[Serializable]
public class temp : MonoBehaviour
{
	public virtual void Start()
	{
		// The key is the next scene's index, for example "4" in scene 3 (level 1), which unlocks
		// level 2 in the level select.
		PlayerPrefs.SetInt("" + (Application.loadedLevel + 1), 1);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
