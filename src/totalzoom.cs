using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class totalzoom : MonoBehaviour
{
	public virtual void Start()
	{
		// The label is set only once at start, so later changes to zoom are not shown.
		guiText.text = RuntimeServices.op_Addition(string.Empty, PlayerPrefs.GetInt("zoom"));
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
