/*
 * Turns the object about its local Y axis by -4 degrees per second.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		this.transform.Rotate(0f, -4f * Time.deltaTime, 0f);
	}

	public virtual void Main()
	{
	}
}
