/*
 * Level 1 select button with no unlock check. Start resets progress to 0, greys every shine object
 * and hides the "go" panel. A touch inside its texture shows the panel, greys the white shine
 * objects, whitens this button and sets the LevelLoader levelname to "level 1".
 */
using UnityEngine;

[System.Serializable]

public class LevelOneButton : MonoBehaviour
{
    public GameObject[] shine;
    public GameObject locks;
	// Use this for initialization
	void Start ()
    {
        // This runs in Start, before the buttons' Update calls, which then raise progress back to
        // the value of each unlocked level every frame.
        PlayerPrefs.SetInt("progress",0);
        shine = GameObject.FindGameObjectsWithTag("shinebaloon");
        for (int i = 0; i < shine.Length; i++)
        {
            shine[i].guiTexture.color = Color.grey;
        }
        GameObject PanelGo = GameObject.FindGameObjectWithTag("go");
        PanelGo.guiTexture.enabled = false;       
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
                animation.Play();
                GameObject PanelGo = GameObject.FindGameObjectWithTag("go");
                PanelGo.guiTexture.enabled = true;

                    for (int i = 0; i < shine.Length; i++)
                {
                    if (shine[i].guiTexture.color == Color.white)
                        shine[i].guiTexture.color = Color.grey;
                }
                guiTexture.color = Color.white;
                GameObject Go = GameObject.Find("Go");
                LevelLoader loader = (LevelLoader)Go.GetComponent(typeof(LevelLoader));
                loader.levelname = "level 1";               
                
            }

        }
    }
}
