/*
 * Start hides arcade and exit. click hides the active "gameoverscreen" object found by name, shows
 * arcade and exit, and hides help.
 */
using UnityEngine;

[System.Serializable]

public class gameoverok : MonoBehaviour
{
    public GameObject arcade;
    public GameObject exit;
    public GameObject help;
    
	// Use this for initialization
	void Start ()
    {
        arcade.active = false;
        exit.active = false;    
    }
	
	public void  click ()
    {
        GameObject obj = GameObject.Find("gameoverscreen");
        obj.active = false;

        arcade.active = true;
        exit.active = true;
        help.active = false;

    }
}
