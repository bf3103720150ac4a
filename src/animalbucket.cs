/*
 * Counts animals that hit this bucket. A collider tagged "animals" and named frog, wolf, cat,
 * tiger or bird adds one to the Scopejs scope count on "Scope" and one to total. Each name counts
 * only once, and each hit shows scopeanim for the length of the scopedown clip.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class animalbucket : MonoBehaviour
{
    /// <summary>
    /// Found by name in Start; Find returns only active objects, so "Scope" must be active at that
    /// point.
    /// </summary>
    public GameObject scope;
    /// <summary>
    /// Per-name flags: 0 means the animal is not yet counted and 1 means it is counted; nothing
    /// here resets them.
    /// </summary>
    public int usedf = 0;
    public int usedt = 0;
    public int usedb = 0;
    public int usedc = 0;
    public int usedw = 0;
    public Scopejs scopescript;
    public GameObject scopeanim;
    public AnimationClip scopedown;
    public int total;
    // Use this for initialization
    void Start ()
    {
        scope = GameObject.Find("Scope");
        scopescript = (Scopejs)scope.GetComponent(typeof(Scopejs));
        scopeanim.active = false;
	}
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    /// <summary>
    /// Running as a coroutine lets each branch wait out the animation. The flag is set before the
    /// wait, so a repeat hit by the same animal during the wait adds nothing.
    /// </summary>
    IEnumerator OnCollisionEnter(Collision other)
    {
        if (other.collider.tag == "animals")
        {
            if (other.collider.name == "frog" && usedf == 0)
            {                
                    // Example: on the first frog, scope 3 becomes 4 and total 0 becomes 1; later
                    // frog hits skip this block.
                    scopescript.scope = scopescript.scope + 1;
                usedf = 1;
                total = total + 1;
                scopeanim.active = true;
                yield return new WaitForSeconds(scopedown.length);
                scopeanim.active = false;

            }
            if (other.collider.name == "wolf" && usedw == 0)
            {
                scopescript.scope = scopescript.scope + 1;
                usedw = 1;
                total = total + 1;
                scopeanim.active = true;
                yield return new WaitForSeconds(scopedown.length);
                scopeanim.active = false;
            }

            if (other.collider.name == "cat" && usedc == 0)
            {
                scopescript.scope = scopescript.scope + 1;
                total = total + 1;
                usedc = 1;
                scopeanim.active = true;
                yield return new WaitForSeconds(scopedown.length);
                scopeanim.active = false;
            }

            if (other.collider.name == "tiger" && usedt == 0)
            {
                scopescript.scope = scopescript.scope + 1;
                total = total + 1;
                usedt = 1;
                scopeanim.active = true;
                yield return new WaitForSeconds(scopedown.length);
                scopeanim.active = false;
            }

            if (other.collider.name == "bird" && usedb == 0)
            {
                scopescript.scope = scopescript.scope + 1;
                usedb = 1;
                total = total + 1;
                scopeanim.active = true;
                yield return new WaitForSeconds(scopedown.length);
                scopeanim.active = false;
            }
        }
    }
}
