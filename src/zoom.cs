/*
 * Each frame, shows the Scope object's scope count and saves it under "zoom", which totalzoom
 * reads when it starts.
 */
using System;
using UnityEngine;

[Serializable]
public class zoom : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		GameObject scopeobj = GameObject.Find("Scope");
		Scopejs scopejs = (Scopejs)scopeobj.GetComponent(typeof(Scopejs));
		guiText.text = "" + scopejs.scope;
		PlayerPrefs.SetInt("zoom", scopejs.scope);
	}

	public virtual void Main()
	{
	}
}
