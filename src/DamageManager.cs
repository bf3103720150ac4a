/*
 * Plays a hit sound at the object's position when ApplyDamage is called.
 */
using System;
using UnityEngine;

[Serializable]
public class DamageManager : MonoBehaviour
{
	public AudioClip[] hitsound;

	public GameObject body;

	public int DamageMult = 1;

	public virtual void Start()
	{
	}

	public virtual void ApplyDamage(float damage, Vector3 velosity)
	{
		// Picks one clip at random from hitsound, and an empty array plays nothing. The damage and
		// velosity arguments are not read.
		if (hitsound.Length > 0)
			AudioSource.PlayClipAtPoint(hitsound[UnityEngine.Random.Range(0, hitsound.Length)], transform.position);
	}

	public virtual void Main()
	{
	}
}
