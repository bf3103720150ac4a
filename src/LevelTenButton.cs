using UnityEngine;

[System.Serializable]

public class LevelTenButton : MonoBehaviour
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
        // Level 10 unlocks when key "12" equals 1. While it is unlocked, progress is raised to 100 on
        // every frame.
        if (PlayerPrefs.GetInt("12") == 1)
        {
            PlayerPrefs.SetInt("progress", Mathf.Max(PlayerPrefs.GetInt("progress"), 100));
            //if the user has pressed the screen
            if (Input.touchCount > 0)
            {
                Touch touch = Input.touches[0];
                if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
                {
                    GameObject PanelGo = GameObject.FindGameObjectWithTag("go");
                    PanelGo.guiTexture.enabled = true;

                    for (int i = 0; i < shine.Length; i++)
                    {
                        if (shine[i].guiTexture.color == Color.white)
                            shine[i].guiTexture.color = Color.grey;
                    }
                    press();

                }

            }
        }
        else
        {
            // When the level is locked, the lock is shown and taps are ignored.
            locks.active = true;
        }
    }
    public void press()
    {
        animation.Play();
        guiTexture.color = Color.white;
        GameObject Go = GameObject.Find("Go");
        LevelLoader loader = (LevelLoader)Go.GetComponent(typeof(LevelLoader));
        loader.levelname = "level 10";
    }

}
