/*
 * Spawns up to eight coloured balloon prefabs at the objects named bucket1 to bucket4. Start finds
 * the gun's Gun component and draws eight spawn seconds from its mytime. Each frame, Update
 * compares the gun's time with those seconds and calls flybaloon on a match. The used flag blocks
 * further spawns until the wait coroutine clears it one second later, and total caps the count at
 * eight.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class randombal : MonoBehaviour
{
	public GameObject lightblue;

	public GameObject blue;

	public GameObject red;

	public GameObject yellow;

	public object baloons;

	public int used;

	public GameObject bucket1;

	public GameObject bucket2;

	public GameObject bucket3;

	public GameObject bucket4;

	public int ch;

	public GameObject gun;

	public Gun gunscript;

	public int time1;

	public int time2;

	public int time3;

	public int time4;

	public int time5;

	public int time6;

	public int time7;

	public int time8;

	public int total;

	public virtual void Start()
	{
		gun = GameObject.Find("M24_Gun");
		gunscript = (Gun)gun.GetComponent(typeof(Gun));
		assign();
	}

	public virtual void Update()
	{
		// The buckets are looked up again every frame, so a bucket that is missing or destroyed
		// reads as null and flybaloon skips it.
		bucket1 = GameObject.Find("bucket1");
		bucket2 = GameObject.Find("bucket2");
		bucket3 = GameObject.Find("bucket3");
		bucket4 = GameObject.Find("bucket4");
		if (used == 0 && total < 8)
			if (gunscript.time == time1 || gunscript.time == time2 || gunscript.time == time3 || gunscript.time == time4 || gunscript.time == time5 || gunscript.time == time6 || gunscript.time == time7 || gunscript.time == time8)
				flybaloon();
	}

	public virtual void assign()
	{
		// Each time falls between 1 and mytime - 10 and is truncated, so with mytime 60 a draw of
		// 37.8 gives 37. Two times can be equal.
		time1 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time2 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time3 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time4 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time5 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time6 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time7 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
		time8 = (int)UnityEngine.Random.Range(1f, gunscript.mytime - 10);
	}

	public virtual IEnumerator wait()
	{
		yield return new WaitForSeconds(1f);
		used = 0;
	}

	public virtual void flybaloon()
	{
		// The int overload excludes its maximum, so ch is 1 to 4. If the chosen bucket is null,
		// nothing spawns, used stays 0 and total is unchanged, so a later frame at the same second
		// can try again.
		ch = UnityEngine.Random.Range(1, 5);
		StartCoroutine_Auto(wait());
		if (ch == 1)
		{
			if (bucket1 != null)
			{
				UnityEngine.Object.Instantiate(blue, bucket1.transform.position, Quaternion.identity);
				used = 1;
				total++;
			}
		}
		else if (ch == 2)
		{
			if (bucket2 != null)
			{
				UnityEngine.Object.Instantiate(lightblue, bucket2.transform.position, Quaternion.identity);
				used = 1;
				total++;
			}
		}
		else if (ch == 3)
		{
			if (bucket3 != null)
			{
				UnityEngine.Object.Instantiate(red, bucket3.transform.position, Quaternion.identity);
				used = 1;
				total++;
			}
		}
		else if (ch == 4 && bucket4 != null)
		{
			UnityEngine.Object.Instantiate(yellow, bucket4.transform.position, Quaternion.identity);
			used = 1;
			total++;
		}
	}

	public virtual void Main()
	{
	}
}
