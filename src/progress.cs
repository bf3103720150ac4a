using UnityEngine;

[System.Serializable]

public class progress : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        
	}
	
	// Update is called once per frame
	void Update ()
    {
	    // Shows the stored progress as a percentage, e.g. 30 becomes "30%".
	    guiText.text = ""+  PlayerPrefs.GetInt("progress") +  "%";
	}
}
