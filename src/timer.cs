/*
 * Shows the gun's time followed by "sec" in this GUIText, looking the gun up again every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class timer : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		GameObject gunobj = GameObject.Find("M24_Gun");
		Gun gun = (Gun)gunobj.GetComponent(typeof(Gun));
		guiText.text = gun.time + "sec";
	}

	public virtual void Main()
	{
	}
}
