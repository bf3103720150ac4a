/*
 * Makes one randomly chosen object tagged "baloon" blink between two shaders, then gives it a
 * third shader and picks again. glowtime counts down from 15 seconds and later from 10, and used
 * marks that a balloon has been picked.
 */
using System;
using UnityEngine;

[Serializable]
public class randomjs : MonoBehaviour
{
	public GameObject[] baloons;

	private int gtime;

	private float glowtime;

	private float mytimer;

	private int mytime;

	private int chosen;

	private int used;

	private Shader additive;

	private Shader diffuse;

	private int length;

	public randomjs()
    {
        glowtime = 15f;
    }

	public virtual void Start()
	{
		baloons = GameObject.FindGameObjectsWithTag("baloon");
		additive = Shader.Find("Mobile/Particles/Additive");
		diffuse = Shader.Find("Mobile/Diffuse");
		length = baloons.Length;
	}

	public virtual void Update()
	{
		glowtime -= Time.deltaTime;
		gtime = (int)glowtime;
		if (gtime > 0 && used == 0)
		{
			used = 1;
			// A random balloon is chosen to glow; the maximum is excluded, so chosen is a valid index.
			chosen = UnityEngine.Random.Range(0, length);
		}
		if (baloons[chosen] != null)
		{
			mytimer -= Time.deltaTime;
			mytime = (int)mytimer;
			// mytimer only falls from 0, so its truncated value runs 0, -1, -2 and so on, and the
			// shader swaps every whole second.
			if (mytime % 2 == 0)
				baloons[chosen].renderer.material.shader = additive;
			else
				baloons[chosen].renderer.material.shader = diffuse;
		}
		else
		{
			// A destroyed balloon causes a new pick on the next frame, with a 10 second countdown.
			used = 0;
			glowtime = 10f;
		}
		// Truncation keeps gtime at 0 while glowtime is between -1 and 1, so this reset comes
		// about two seconds after glowtime passes 1.
		if (gtime < 0 && used == 1)
		{
			used = 0;
			if (baloons[chosen] != null)
				baloons[chosen].renderer.material.shader = Shader.Find("Mobile/Bumped Diffuse");
			glowtime = 10f;
		}
	}

	public virtual void Main()
	{
	}
}
