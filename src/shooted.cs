/*
 * Each frame, copies the shot count of the Gun on "M24_Gun" into shots and displays it in this
 * object's Text.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class shooted : MonoBehaviour
{
	public int shots;

	public Text instruction;

	public virtual void Start()
	{
		instruction = (Text)GetComponent(typeof(Text));
	}

	public virtual void Update()
	{
		GameObject gunobj = GameObject.Find("M24_Gun");
		Gun gun = (Gun)gunobj.GetComponent(typeof(Gun));
		shots = gun.shot;
		instruction.text = gun.shot + "";
	}

	public virtual void Main()
	{
	}
}
