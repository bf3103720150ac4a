using UnityEngine;

[System.Serializable]

public class baloonsburst : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
        

    }
	
	// Update is called once per frame
	void Update ()
    {
        GameObject Guns = GameObject.Find("M24_Gun");
        Gun gun = (Gun)Guns.GetComponent(typeof(Gun));
        // Searches for the gun every frame to show the number of balloons hit.
        guiText.text = gun.shot + "";
	}
}
