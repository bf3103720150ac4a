using UnityEngine;

[System.Serializable]

public class exit : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        //if the user has pressed the screen
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
            {
                // Resets the time scale in case the game was quit while paused.
                Time.timeScale = 1;
                Application.Quit();
            }

        }
    }
}
