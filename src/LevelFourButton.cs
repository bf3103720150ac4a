/*
 * Level 4 select button. Once PlayerPrefs key "6" is 1, it keeps progress at 30 or more. A touch
 * inside its texture shows the "go" panel, greys the white shine objects and points the
 * LevelLoader on "Go" at "level 4". Until the key is 1, it shows the lock object instead.
 */
using UnityEngine;

[System.Serializable]

public class LevelFourButton : MonoBehaviour
{
    public GameObject[] shine;
    public GameObject locks;
	// Use this for initialization
	void Start ()
    {
        shine = GameObject.FindGameObjectsWithTag("shinebaloon");
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (PlayerPrefs.GetInt("6") == 1)
        {
            // Max keeps any higher stored value: 20 becomes 30, while 100 stays 100.
            PlayerPrefs.SetInt("progress", Mathf.Max(PlayerPrefs.GetInt("progress"), 30));
            //if the user has pressed the screen
            if (Input.touchCount > 0)
            {
                Touch touch = Input.touches[0];
                if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                {
                    GameObject PanelGo = GameObject.FindGameObjectWithTag("go");
                    PanelGo.guiTexture.enabled = true;

                    // Greying runs before press(), so this button still ends white even if it
                    // carries the shine tag.
                    for (int i = 0; i < shine.Length; i++)
                    {
                        if (shine[i].guiTexture.color == Color.white)
                            shine[i].guiTexture.color = Color.grey;
                    }
                    // press() plays the animation, whitens this texture and sets levelname; the
                    // load starts only when the LevelLoader's own texture is touched.
                    press();

                }

            }
        }
        else
        {
            locks.active = true;
        }
    }
    public void press()
    {
        animation.Play();
        guiTexture.color = Color.white;
        GameObject Go = GameObject.Find("Go");
        LevelLoader loader = (LevelLoader)Go.GetComponent(typeof(LevelLoader));
        loader.levelname = "level 4";
    }

}
