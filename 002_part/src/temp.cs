using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class temp : MonoBehaviour
{
	public virtual void Start()
	{
		// The key is the loaded scene index followed by 10, for example scene 3 gives "310", set
		// to 1.
		PlayerPrefs.SetInt(RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, Application.loadedLevel), 10), 1);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
