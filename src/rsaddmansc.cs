/*
 * When other code sets used to 1, shows rsadd for the length of rsanim, then hides it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class rsaddmansc : MonoBehaviour
{
    public GameObject rsadd;
    public int used = 0;
    public AnimationClip rsanim;
	// Use this for initialization
	void Start ()
    {
        rsadd.active = false;
	}
	
	// Update is called once per frame
	void Update ()
    {
        
        if(used==1)
        StartCoroutine(enable());    }

    public IEnumerator enable()
    {
        // Cleared first so the next Update does not start a second coroutine.
        used = 0;
        rsadd.active = true;
        yield return new WaitForSeconds(rsanim.length);
        rsadd.active = false;
    }
}
