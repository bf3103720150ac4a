/*
 * click loads the "arcademode" scene by name, replacing the current scene.
 */
using UnityEngine;

[System.Serializable]

public class arcade : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	public void  click ()
    {
        Application.LoadLevel("arcademode");
    }
}
