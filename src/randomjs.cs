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

	private int ch;

	private int used;

	private Shader shader1;

	private Shader shader2;

	private int length;

	public randomjs()
    {
        glowtime = 15f;
    }

	public virtual void Start()
	{
		// The balloon list is taken once at start, so balloons spawned later are never chosen to
		// glow.
		baloons = GameObject.FindGameObjectsWithTag("baloon");
		shader1 = Shader.Find("Mobile/Particles/Additive");
		shader2 = Shader.Find("Mobile/Diffuse");
		length = baloons.Length;
	}

	public virtual void Update()
	{
		glowtime -= Time.deltaTime;
		gtime = (int)glowtime;
		if (gtime > 0 && used == 0)
		{
			used = 1;
			// A random balloon is chosen to glow; the maximum is excluded, so ch is a valid index.
			ch = UnityEngine.Random.Range(0, length);
		}
		if (baloons[ch] != null)
		{
			mytimer -= Time.deltaTime;
			mytime = (int)mytimer;
			// Switching shader each whole second makes the chosen balloon blink between additive
			// and diffuse.
			if (mytime % 2 == 0)
				baloons[ch].renderer.material.shader = shader1;
			else
				baloons[ch].renderer.material.shader = shader2;
		}
		else
		{
			// When the glowing balloon is destroyed, a new one is chosen and the glow timer
			// restarts at 10 seconds.
			used = 0;
			glowtime = 10f;
		}
		if (gtime < 0 && used == 1)
		{
			used = 0;
			if (baloons[ch] != null)
				baloons[ch].renderer.material.shader = Shader.Find("Mobile/Bumped Diffuse");
			glowtime = 10f;
		}
	}

	public virtual void Main()
	{
	}
}
