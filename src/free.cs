using UnityEngine;

[System.Serializable]

public class free : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
    public void  click()
    {
        
    }

}
