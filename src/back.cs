using UnityEngine;

[System.Serializable]

public class back : MonoBehaviour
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
                // Starts the press animation, but the load on the next line replaces the scene
                // right away.
                animation.Play();
                press();
            }

        }
    }
     public void press()
    {
        Application.LoadLevel("intro");
    }
}
