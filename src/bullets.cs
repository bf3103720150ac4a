using UnityEngine;
using UnityEngine.UI;

[System.Serializable]

public class bullets : MonoBehaviour
{
    public Text instruction;
	// Use this for initialization
	void Start ()
    {
	    // Takes the UI Text component from this same object.
	    instruction = (UnityEngine.UI.Text)GetComponent(typeof(UnityEngine.UI.Text));
    }
	
	// Update is called once per frame
	void Update ()
    {
		GameObject Guns = GameObject.Find("M24_Gun");
        Gun gun = (Gun)Guns.GetComponent(typeof(Gun));
        // Shows how much ammo is left in the gun.
        instruction.text = gun.ammoin + "";
	}
}
