/*
 * Holds the sliding settings as plain serializable data, and the constructor repeats the field
 * defaults.
 */
using System;

[Serializable]
public class CharacterMotorSliding
{
	public bool enabled = true;

	public float slidingSpeed = 15;

	public float sidewaysControl = 1f;

	public float speedControl = 0.4f;

	public CharacterMotorSliding()
	{
		enabled = true;
		slidingSpeed = 15;
		sidewaysControl = 1f;
		speedControl = 0.4f;
	}
}
