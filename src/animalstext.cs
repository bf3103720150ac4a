using UnityEngine;

[System.Serializable]

public class animalstext : MonoBehaviour
{
    public GameObject animalcount;
    public animalcounter animalscript;

    // Use this for initialization
    void Start ()
    {
        animalcount = GameObject.Find("animalcounter");
        // The counter is looked up once in Start, so the "animalcounter" object must be active
        // when the scene loads.
        animalscript = (animalcounter)animalcount.GetComponent(typeof(animalcounter));
    }
	
	// Update is called once per frame
	void Update ()
    {
        // Redraws the counter every frame so it always shows the latest value.
        guiText.text = "" + animalscript.shots;
	}
}
