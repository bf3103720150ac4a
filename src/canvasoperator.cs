using UnityEngine;

[System.Serializable]

public class canvasoperator : MonoBehaviour
{
    public int shots;
    public int time;
    public int recshot;
    public int ammo;
    public GameObject goscript;
    public Gun script;
    public GameObject canvasui;
    public GameObject gameui;
    public GameObject gameover;
    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Find returns null once an object is inactive, so the Canvas and ui found while they were
        // showing are kept; the gameover object is checked for null before use.
        gameover = GameObject.Find("gameover");
        goscript = GameObject.Find("M24_Gun");
        script = (Gun)goscript.GetComponent(typeof(Gun));
        if (canvasui == null)
            canvasui = GameObject.Find("Canvas");
        if (gameui == null)
            gameui = GameObject.Find("ui");
        shots = script.shot;
        time = script.time;
        recshot = script.requiredshoot;
        ammo = script.ammoin;
        // The game UI is hidden once enough shots are hit, when the game-over screen is showing,
        // or when ammo runs out.
        if (shots == recshot)
        {
            canvasui.active = false;
            if (gameui.active == true)
                gameui.active = false;
        }
        if (gameover != null)
        {
            if (gameover.active == true)
            {
                canvasui.active = false;
                if (gameui.active == true)
                    gameui.active = false;
            }
        }
        if (ammo == 0 )
        {
            Debug.Log("3");
            canvasui.active = false;
            if (gameui.active == true)
                gameui.active = false;
        }

    }
}
