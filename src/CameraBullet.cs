/*
 * Keeps this object facing a target. SetUp places it at a random offset from the victim and aims
 * it there, View switches the target without moving it, and Update re-aims every frame while
 * Target exists.
 */
using System;
using UnityEngine;

[Serializable]
public class CameraBullet : MonoBehaviour
{
	public Transform Bullet;

	public GameObject Target;

	public virtual void SetUp(GameObject victim, Transform bullet, Vector3 hitpoint)
	{
		if (victim)
		{
			this.Bullet = bullet;
			this.Target = victim;
			// Integer Random.Range excludes its maximum, so the offset is -25 to 24 on x and z and
			// 2 to 4 above the victim.
			this.transform.position = victim.transform.position + new Vector3(UnityEngine.Random.Range(-25, 25), UnityEngine.Random.Range(2, 5), UnityEngine.Random.Range(-25, 25));
			this.transform.LookAt(Target.transform.position);
		}
	}

	public virtual void View(GameObject victim, Transform bullet, Vector3 hitpoint)
	{
		if (victim)
		{
			Target = victim;
			this.transform.LookAt(Target.transform.position);
		}
	}

	public virtual void Update()
	{
		if (Target)
		{
			this.transform.LookAt(Target.transform.position);
		}
	}

	public virtual void Main()
	{
	}
}
