using UnityEngine;

[System.Serializable]

public class LevelTwoButton : MonoBehaviour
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
        // Level 2 unlocks when key "4" equals 1, and its progress value is 10. Each button raises
        // progress on every frame, so the highest unlocked level's value stays, whatever runs last.
        if (PlayerPrefs.GetInt("4") == 1)
        {
            PlayerPrefs.SetInt("progress", Mathf.Max(PlayerPrefs.GetInt("progress"), 10));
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
        GameObject Go = GameObject.Find("Go");
        LevelLoader loader = (LevelLoader)Go.GetComponent(typeof(LevelLoader));
        loader.levelname = "level 2";
        animation.Play();
        guiTexture.color = Color.white;
    }
}
