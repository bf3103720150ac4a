/*
 * Fires the gun on the "M24_Gun" object. When the Scope object's Scopejs start flag is set, it
 * also calls Zoom, clears the flag and lowers scope and used by one. Start must run before shoot.
 */
using System;
using UnityEngine;

[Serializable]
public class GunScopeTrigger : MonoBehaviour
{
	public GameObject Guns;

	public GameObject scopescript;

	public Scopejs script;

	public virtual void Start()
	{
		scopescript = GameObject.Find("Scope");
		script = (Scopejs)scopescript.GetComponent(typeof(Scopejs));
		Guns = GameObject.Find("M24_Gun");
	}

	public virtual void shoot()
	{
        ((Gun)Guns.gameObject.GetComponent(typeof(Gun))).Shoot();
        // Clearing start here means one set flag gives a single Zoom and a single decrement of
        // each count.
        if (script.start)
        {
            ((Gun)Guns.gameObject.GetComponent(typeof(Gun))).Zoom();
            script.start = false;
            script.scope = script.scope - 1;
            script.used = script.used - 1;
        }
    }

	public virtual void Main()
	{
	}
}
