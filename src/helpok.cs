/*
 * Holds the level behind a help screen. Start sets timeScale to 0, except in "level 6" and "level
 * 7", then finds the game objects and hides them. click restores timeScale to 1, shows the objects
 * again and hides the help items.
 */
using UnityEngine;

[System.Serializable]

public class helpok : MonoBehaviour
{
    public GameObject bullet;
    public GameObject image;
    public GameObject bulletcount;
    public GameObject shooted;
    public GameObject helpscreen;
    public GameObject HelpOkButton;
    public GameObject UiPanel;
    public GameObject joystick;
    public GameObject scope;
    public GameObject[] buckets;
    public GameObject texthelp;
    // Use this for initialization
    void Start ()
    {
        if(Application.loadedLevelName!="level 6" && Application.loadedLevelName!="level 7")
        Time.timeScale = 0;

        // Every Find here must run while its object is still active, because Find skips inactive
        // objects. The references are stored so click can reach the objects after they are hidden.
        texthelp = GameObject.Find("Text");
        buckets = GameObject.FindGameObjectsWithTag("bucket");
        for (int i=0;i<buckets.Length;i++) 
        {
            buckets[i].active = false;
        }
        joystick = GameObject.Find("joystick");
        scope = GameObject.Find("Scope");
        joystick.active = false;
        scope.active = false;
        UiPanel = GameObject.Find("ui");
        UiPanel.active = false;
        
        bullet = GameObject.Find("button");
        image = GameObject.Find("Image");
        bulletcount = GameObject.Find("bullets");
        shooted = GameObject.Find("shooted");
        HelpOkButton = GameObject.Find("helpok");

        bullet.active = false;
        image.active = false ;
        bulletcount.active = false;
        shooted.active = false;        
        // The help screen stays visible until click hides it.
        helpscreen = GameObject.Find("help");
    }
     public void click()
    {
        // Back to 1, so physics and scaled waits such as WaitForSeconds run again.
        Time.timeScale = 1;

        UiPanel.active = true;
        scope.active = true;
        for (int i = 0; i < buckets.Length; i++)
        {
            buckets[i].active = true;
        }
        joystick.active = true;
        scope.active = true;
        helpscreen.active = false;
        
        bullet.active = true;
        image.active = true;
        HelpOkButton.active = false;
        bulletcount.active = true;
        shooted.active = true;
        texthelp.active = false;


    }
}
