using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
using UnityScript.Lang;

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
		GameObject gameObject = GameObject.Find("M24_Gun");
		Gun gun = (Gun)gameObject.GetComponent(typeof(Gun));
		shots = gun.shot;
		// Adding an empty string turns the shot count into the label text.
		instruction.text = RuntimeServices.op_Addition(gun.shot, string.Empty);
	}

	public virtual void Main()
	{
	}
}
