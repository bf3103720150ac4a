using UnityEngine;

[System.Serializable]

public class restart_from_pause_menu : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {        //if the user has pressed the screen
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
            {
                // Reloads the current scene by index, which resets every script in that scene.
                Application.LoadLevel(Application.loadedLevel);
            }

        }
	}
}
