/*
 * Zoom button. Each touch toggles the gun's zoom while the scope count is above 0, and each pair
 * of zooms costs one scope. Every touch, even at 0 scopes, plays the short press effect.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class Scopejs : MonoBehaviour
{
    public GameObject Guns;
    /// <summary>
    /// Starts at 2. The first tap makes it 3, which is odd, so there is no cost. The second makes
    /// it 4, which is even, so scope drops: 10 becomes 9 after two taps.
    /// </summary>
    public int used = 2;
    public bool start;
    public int timer = 8;
    public int scope = 10;
    // Use this for initialization
    void Start ()
    {

        start = false;
        Guns = GameObject.Find("M24_Gun");
	}
	
	// Update is called once per frame
	void Update ()
    {        //if the user has pressed the screen
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
            {
                if (scope > 0)
                {
                    used++;
                    if (start == false)
                        start = true;
                    else
                        start = false;
                    timer = 5;
                    Gun gun = (Gun)Guns.gameObject.GetComponent(typeof(Gun));
                    gun.Zoom();
                    if (used % 2 == 0)
                        scope--;
                }
                StartCoroutine(press());
            }
        }
	}

	/// <summary>
	/// Sets the inset width and height to -5 for 0.1 seconds, then back to 0.
	/// </summary>
	public IEnumerator press()
    {

        Rect inset = guiTexture.pixelInset;
        inset.width = -5;
        inset.height = -5;
        guiTexture.pixelInset = inset;
        yield return new WaitForSeconds(.1f);
        inset = guiTexture.pixelInset;
        inset.width = 0;
        inset.height = 0;
        guiTexture.pixelInset = inset;
    }
}
