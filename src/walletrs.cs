/*
 * Each frame, shows the saved amount followed by "rs".
 */
using System;
using UnityEngine;

[Serializable]
public class walletrs : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		guiText.text = PlayerPrefs.GetInt("amount") + "rs";
	}

	public virtual void Main()
	{
	}
}
