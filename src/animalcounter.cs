/*
 * Turns each animal flag set to exactly 1 into one increment of shots. The matching second flag
 * marks that animal done, so shots grows by at most five here.
 */
using UnityEngine;

[System.Serializable]

public class animalcounter : MonoBehaviour
{
    public int shots;
    public int frog;
    public int bird;
    public int wolf;
    public int cat;
    public int tiger;

    public int ufrog;
    public int ubird;
    public int wolfCounted;
    public int ucat;
    public int utiger;


    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
	    // Example: if frog and cat are both 1 in one frame, shots goes up by 2; later frames add
	    // nothing for them.
	    if(frog==1&&ufrog==0)
        {
            ufrog = 1;
            shots = shots + 1;
        }
        if (bird == 1 && ubird == 0)
        {
            ubird = 1;
            shots = shots + 1;
        }
        if (cat == 1 && ucat == 0)
        {
            ucat = 1;
            shots = shots + 1;
        }
        if (wolf == 1 && wolfCounted == 0)
        {
            wolfCounted = 1;
            shots = shots + 1;
        }
        if (tiger == 1 && utiger == 0)
        {
            utiger = 1;
            shots = shots + 1;
        }
    }
}
