/*
 * Casts a 100-unit ray forward from the bullet when it starts and each frame until something is
 * hit, and reacts to every collider the ray crosses except those tagged Player or Bullet. Animals
 * named frog, cat, wolf, tiger or bird are pushed, spun and dropped by gravity, and each kind is
 * counted once per bullet on the animalcounter object. Wire objects are destroyed. Balloons raise
 * a stored score, spawn a burst prefab that matches their color name and are destroyed, while
 * flying balloons raise a stored amount and flag the rsaddman object. Each RayShoot call ends by
 * destroying the bullet itself.
 */
using System;
using UnityEngine;

[Serializable]
public class Bullet : MonoBehaviour
{
	public GameObject ParticleHit;

	public bool LookTargetHit;

	public GameObject Owner;

	public GameObject blue;

	public GameObject green;

	public GameObject lightblue;

	public GameObject orange;

	public GameObject pink;

	public GameObject purple;

	public GameObject red;

	public GameObject yellow;

	/// <summary>
	/// Turns true once the ray returns any hit, after which Update stops calling RayShoot.
	/// </summary>
	private bool hited;

	private int raylength;

	private bool cameraLook;

	public int Damage;

	public float strength;

	private object otherScript;

	public GameObject animalgui;

	public animalcounter animalscript;

	public bool shooted;

	public GameObject gun;

	public Scopejs scopescript;

	public GameObject scopeobj;

	public int used;

	/// <summary>
	/// Each of these five flags is 0 until this bullet has counted that animal, then 1, so a bullet
	/// adds at most one to each animal's count even when several colliders share the name.
	/// </summary>
	public int frogshoot;

	public int birdshoot;

	public int catshoot;

	public int wolfshoot;

	public int tigershoot;

	public Bullet()
	{
		raylength = 2000;
		Damage = 100;
		strength = 2f;
	}

	public virtual void Start()
	{
		this.RayShoot();
	}

	public virtual void Update()
	{
		if (!hited)
		{
			this.RayShoot();
		}
		// Keeps the bullet pointing along its rigidbody's velocity, so the ray in RayShoot, which
		// uses transform.forward, follows the flight path.
		if (this.rigidbody)
		{
			transform.forward = Vector3.Normalize(rigidbody.velocity);
		}
	}

	public virtual void SetUp(GameObject owner)
	{
		Owner = owner;
	}

	public virtual void RayShoot()
	{
		GameObject gunobj;
		// This is looked up on every call but is read only in the balloon branch, to reach the Gun
		// component.
		gunobj = GameObject.Find("M24_Gun");
		RaycastHit[] hits;
		// RaycastAll returns every collider along the ray, not sorted by distance, so one call can
		// affect several objects.
		hits = Physics.RaycastAll(transform.position, transform.forward, 100f);
		{
			int i;
			for (i = 0; i < hits.Length; i++)
			{
				RaycastHit hit;
				hit = hits[i];
				if (hit.collider)
				{
					Debug.Log(hit.collider.tag);
					if (hit.collider.tag != "Player" && hit.collider.tag != "Bullet")
					{
						if (hit.collider.name == "frog")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							// Pushes the animal along the bullet's negative up axis with a force
							// of 6000 and a small spin, and turns on gravity so it falls.
							hit.rigidbody.AddForce(-transform.up * 6000);
							hit.rigidbody.AddTorque(Vector3.down * 10);
							hit.rigidbody.useGravity = true;
							// The frog is counted only on this bullet's first frog hit, and later
							// hits still apply the force.
							if (frogshoot == 0)
							{
								animalscript.frog++;
								frogshoot = 1;
							}
						}
						if (hit.collider.name == "cat")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							hit.rigidbody.AddForce(-transform.up * 6000);
							hit.rigidbody.AddTorque(Vector3.down * 10);
							hit.rigidbody.useGravity = true;
							if (catshoot == 0)
							{
								animalscript.cat++;
								catshoot = 1;
							}
						}
						if (hit.collider.name == "wolf")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							hit.rigidbody.AddForce(-transform.up * 6000);
							hit.rigidbody.AddTorque(Vector3.down * 10);
							hit.rigidbody.useGravity = true;
							if (wolfshoot == 0)
							{
								animalscript.wolf++;
								wolfshoot = 1;
							}
						}
						if (hit.collider.name == "tiger")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							hit.rigidbody.AddForce(-transform.up * 6000);
							hit.rigidbody.AddTorque(Vector3.down * 10);
							hit.rigidbody.useGravity = true;
							if (tigershoot == 0)
							{
								animalscript.tiger++;
								tigershoot = 1;
							}
						}
						if (hit.collider.name == "bird")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							hit.rigidbody.AddForce(-transform.up * 6000);
							hit.rigidbody.AddTorque(Vector3.down * 10);
							hit.rigidbody.useGravity = true;
							if (birdshoot == 0)
							{
								animalscript.bird++;
								birdshoot = 1;
							}
						}
						if (hit.collider.tag == "wire")
						{
							Destroy(hit.collider.gameObject);
						}
						if (hit.collider.tag == "flybaloon")
						{
							int amount;
							// GetInt gives 0 for a missing key, so the first flying-balloon hit
							// stores 1.
							amount = PlayerPrefs.GetInt("amount");
							amount++;
							PlayerPrefs.SetInt("amount", amount);
							GameObject addman;
							addman = GameObject.Find("rsaddman");
							rsaddmansc rsadd;
							rsadd = (rsaddmansc)addman.GetComponent(typeof(rsaddmansc));
							rsadd.used = 1;
							Destroy(hit.collider.gameObject);
						}
						if (hit.collider.tag == "baloon")
						{
							int score;
							// Each balloon hit adds one to the persisted highscore preference.
							score = PlayerPrefs.GetInt("highscore");
							score++;
							PlayerPrefs.SetInt("highscore", score);
							GameObject burst;
							// The burst prefab is picked by the balloon's object name. A name that
							// matches none of the eight colors spawns nothing, but the balloon is
							// still destroyed.
							if (hit.collider.gameObject.name == "blue")
							{
								burst = (GameObject)Instantiate(blue, hit.collider.gameObject.transform.position, Quaternion.identity);
								// Parenting the burst to the balloon's parent makes it move with
								// that parent. The red and yellow bursts below skip this and stay
								// in world space.
								burst.transform.parent = hit.collider.transform.parent;
							}
							if (hit.collider.gameObject.name == "green")
							{
								burst = (GameObject)Instantiate(green, hit.collider.gameObject.transform.position, Quaternion.identity);
								burst.transform.parent = hit.collider.transform.parent;
							}
							if (hit.collider.gameObject.name == "lightblue")
							{
								burst = (GameObject)Instantiate(lightblue, hit.collider.gameObject.transform.position, Quaternion.identity);
								burst.transform.parent = hit.collider.transform.parent;
							}
							if (hit.collider.gameObject.name == "orange")
							{
								burst = (GameObject)Instantiate(orange, hit.collider.gameObject.transform.position, Quaternion.identity);
								burst.transform.parent = hit.collider.transform.parent;
							}
							if (hit.collider.gameObject.name == "pink")
							{
								burst = (GameObject)Instantiate(pink, hit.collider.gameObject.transform.position, Quaternion.identity);
								burst.transform.parent = hit.collider.transform.parent;
							}
							if (hit.collider.gameObject.name == "purple")
							{
								burst = (GameObject)Instantiate(purple, hit.collider.gameObject.transform.position, Quaternion.identity);
								burst.transform.parent = hit.collider.transform.parent;
							}
							if (hit.collider.gameObject.name == "red")
							{
								burst = (GameObject)Instantiate(red, hit.collider.gameObject.transform.position, Quaternion.identity);
							}
							if (hit.collider.gameObject.name == "yellow")
							{
								burst = (GameObject)Instantiate(yellow, hit.collider.gameObject.transform.position, Quaternion.identity);
							}
							// Destroy is deferred until the end of the frame, so the collider and
							// its renderer can still be read in the shader check.
							Destroy(hit.collider.gameObject);
							// Only balloons whose material uses one of these two named shaders add
							// one to shot on the Gun component of M24_Gun.
							if (hit.collider.renderer.material.shader == Shader.Find("Mobile/Particles/Additive") || hit.collider.renderer.material.shader == Shader.Find("Mobile/Diffuse"))
							{
								Gun gunscript;
								gunscript = (Gun)gunobj.GetComponent(typeof(Gun));
								gunscript.shot = gunscript.shot + 1;
							}
						}
					}
				}
				// This is set for each returned hit, handled or not, so a ray that crosses even a
				// Player or Bullet collider ends the per-frame casting. With no hits it stays
				// false and shooted is left as it was.
				hited = true;
				if (hited)
				{
					this.shooted = false;
				}
			}
		}
		// This runs after every call, so the bullet object is removed after one RayShoot pass
		// whether or not it hit anything.
		Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
