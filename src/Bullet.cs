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

	public int frogshoot;

	public int birdshoot;

	public int catshoot;

	public int wolfshoot;

	public int tigershoot;

	/// <summary>
	/// Inspector values saved on the component replace these defaults when Unity loads it.
	/// </summary>
	public Bullet()
	{
		raylength = 2000;
		Damage = 100;
		strength = 2f;
	}

	public virtual void Start()
	{
		// RayShoot always ends by destroying this object, so the bullet is removed after its first
		// cast.
		this.RayShoot();
	}

	public virtual void Update()
	{
		if (!hited)
		{
			this.RayShoot();
		}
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
		GameObject a;
		a = GameObject.Find("M24_Gun");
		RaycastHit[] hit;
		// The ray reaches 100 units along the bullet's forward axis. RaycastAll returns every
		// collider crossed, in no guaranteed order.
		hit = Physics.RaycastAll(transform.position, transform.forward, 100f);
		{
			int i;
			for (i = 0; i < hit.Length; i++)
			{
				RaycastHit y;
				y = hit[i];
				if (y.collider)
				{
					Debug.Log(y.collider.tag);
					// Colliders tagged Player or Bullet are passed over, so the shooter and other
					// bullets are not struck.
					if (y.collider.tag != "Player" && y.collider.tag != "Bullet")
					{
						if (y.collider.name == "frog")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							// Knocks the animal down with a push of 6000 along the bullet's local
							// down axis and a small spin. Turning gravity on makes it fall.
							y.rigidbody.AddForce(-transform.up * 6000);
							y.rigidbody.AddTorque(Vector3.down * 10);
							y.rigidbody.useGravity = true;
							if (frogshoot == 0)
							{
								animalscript.frog++;
								frogshoot = 1;
							}
						}
						if (y.collider.name == "cat")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							y.rigidbody.AddForce(-transform.up * 6000);
							y.rigidbody.AddTorque(Vector3.down * 10);
							y.rigidbody.useGravity = true;
							// The flag lets one bullet add at most one cat to the tally, even if
							// the ray crosses several cat colliders.
							if (catshoot == 0)
							{
								animalscript.cat++;
								catshoot = 1;
							}
						}
						if (y.collider.name == "wolf")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							y.rigidbody.AddForce(-transform.up * 6000);
							y.rigidbody.AddTorque(Vector3.down * 10);
							y.rigidbody.useGravity = true;
							if (wolfshoot == 0)
							{
								animalscript.wolf++;
								wolfshoot = 1;
							}
						}
						if (y.collider.name == "tiger")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							y.rigidbody.AddForce(-transform.up * 6000);
							y.rigidbody.AddTorque(Vector3.down * 10);
							y.rigidbody.useGravity = true;
							if (tigershoot == 0)
							{
								animalscript.tiger++;
								tigershoot = 1;
							}
						}
						if (y.collider.name == "bird")
						{
							animalgui = GameObject.Find("animalcounter");
							animalscript = (animalcounter)animalgui.GetComponent(typeof(animalcounter));
							y.rigidbody.AddForce(-transform.up * 6000);
							y.rigidbody.AddTorque(Vector3.down * 10);
							y.rigidbody.useGravity = true;
							if (birdshoot == 0)
							{
								animalscript.bird++;
								birdshoot = 1;
							}
						}
						// Wires are removed outright when hit.
						if (y.collider.tag == "wire")
						{
							Destroy(y.collider.gameObject);
						}
						// A flying balloon raises the saved "amount" counter by one and marks the
						// rsaddman object's used flag.
						if (y.collider.tag == "flybaloon")
						{
							int amount;
							amount = PlayerPrefs.GetInt("amount");
							amount++;
							PlayerPrefs.SetInt("amount", amount);
							GameObject addman;
							addman = GameObject.Find("rsaddman");
							rsaddmansc rsadd;
							rsadd = (rsaddmansc)addman.GetComponent(typeof(rsaddmansc));
							rsadd.used = 1;
							Destroy(y.collider.gameObject);
						}
						// Each plain balloon hit adds one to the saved "highscore".
						if (y.collider.tag == "baloon")
						{
							int score;
							score = PlayerPrefs.GetInt("highscore");
							score++;
							PlayerPrefs.SetInt("highscore", score);
							GameObject tmp1;
							// Spawns the prefab matching the balloon's name at its position. Red
							// and yellow spawns are not reparented.
							if (y.collider.gameObject.name == "blue")
							{
								tmp1 = (GameObject)Instantiate(blue, y.collider.gameObject.transform.position, Quaternion.identity);
								tmp1.transform.parent = y.collider.transform.parent;
							}
							if (y.collider.gameObject.name == "green")
							{
								tmp1 = (GameObject)Instantiate(green, y.collider.gameObject.transform.position, Quaternion.identity);
								tmp1.transform.parent = y.collider.transform.parent;
							}
							if (y.collider.gameObject.name == "lightblue")
							{
								tmp1 = (GameObject)Instantiate(lightblue, y.collider.gameObject.transform.position, Quaternion.identity);
								tmp1.transform.parent = y.collider.transform.parent;
							}
							if (y.collider.gameObject.name == "orange")
							{
								tmp1 = (GameObject)Instantiate(orange, y.collider.gameObject.transform.position, Quaternion.identity);
								tmp1.transform.parent = y.collider.transform.parent;
							}
							if (y.collider.gameObject.name == "pink")
							{
								tmp1 = (GameObject)Instantiate(pink, y.collider.gameObject.transform.position, Quaternion.identity);
								tmp1.transform.parent = y.collider.transform.parent;
							}
							if (y.collider.gameObject.name == "purple")
							{
								tmp1 = (GameObject)Instantiate(purple, y.collider.gameObject.transform.position, Quaternion.identity);
								tmp1.transform.parent = y.collider.transform.parent;
							}
							if (y.collider.gameObject.name == "red")
							{
								tmp1 = (GameObject)Instantiate(red, y.collider.gameObject.transform.position, Quaternion.identity);
							}
							if (y.collider.gameObject.name == "yellow")
							{
								tmp1 = (GameObject)Instantiate(yellow, y.collider.gameObject.transform.position, Quaternion.identity);
							}
							Destroy(y.collider.gameObject);
							// Destroy is deferred to the end of the frame, so the renderer can
							// still be read here. Only balloons using these two shaders count a
							// shot on the Gun.
							if (y.collider.renderer.material.shader == Shader.Find("Mobile/Particles/Additive") || y.collider.renderer.material.shader == Shader.Find("Mobile/Diffuse"))
							{
								Gun LevelLoader;
								LevelLoader = (Gun)a.GetComponent(typeof(Gun));
								LevelLoader.shot = LevelLoader.shot + 1;
							}
						}
					}
				}
				// Set on the first hit returned. Update only casts again while this is false.
				hited = true;
				if (hited)
				{
					this.shooted = false;
				}
			}
		}
		// The bullet is destroyed after the cast whether or not anything was hit.
		Destroy(this.gameObject);
	}

	public virtual void Main()
	{
	}
}
