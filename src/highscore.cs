using UnityEngine;

[System.Serializable]

public class highscore : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        
	}
	
	// Update is called once per frame
	void Update ()
    {
		// PlayerPrefs returns 0 when "highscore" was never saved, so a fresh install shows 0.
		guiText.text = ""+PlayerPrefs.GetInt("highscore");
	}
}
