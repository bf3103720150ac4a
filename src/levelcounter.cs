using UnityEngine;

[System.Serializable]

public class levelcounter : MonoBehaviour 
{
    
	// Use this for initialization
	void Start ()
    {
        // Each time this runs, "amount" drops by 10, e.g. 25 becomes 15 and 5 becomes -5; once it
        // is negative it is left alone.
        if (PlayerPrefs.GetInt("amount") >= 0)
        {
            PlayerPrefs.SetInt("amount", PlayerPrefs.GetInt("amount")-10);

        }
        
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}
}
