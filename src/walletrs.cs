using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class walletrs : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Shows the saved coin amount, for example "50rs", and reads it again every frame.
		guiText.text = RuntimeServices.op_Addition((int)PlayerPrefs.GetInt("amount"), "rs");
	}

	public virtual void Main()
	{
	}
}
