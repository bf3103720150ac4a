using UnityEngine;

[System.Serializable]

public class Gun : MonoBehaviour
{
    public GameObject bullet;
    public int ammoin = 10;
    public int shot;
    public int requiredshoot = 5;
    public int mytime = 60;
    public int time;
    public GameObject levelcomplete;
    public GameObject gameover;
    public float scopeview = 20;
    float normalview;
    float elapsed;
    bool zoomed;
    bool over;
	// Use this for initialization
	void Start ()
    {
        time = mytime;
        normalview = Camera.main.fieldOfView;
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Once the level is won or lost, the clock and the checks stop.
        if (over)
            return;
        // Counts in scaled time, so the clock stands still while help or pause freezes time.
        elapsed += Time.deltaTime;
        time = mytime - (int)elapsed;
        if (time < 0)
            time = 0;
        if (shot >= requiredshoot)
        {
            over = true;
            levelcomplete.active = true;
        }
        else if (time == 0 || ammoin == 0)
        {
            over = true;
            gameover.active = true;
        }
    }

    /// <summary>
    /// Fires a copy of the bullet prefab from the gun while any ammo is left.
    /// </summary>
    public void Shoot()
    {
        if (ammoin > 0)
        {
            Instantiate(bullet, transform.position, transform.rotation);
            ammoin--;
        }
    }

    /// <summary>
    /// Each call switches the main camera between the normal view and the scope view.
    /// </summary>
    public void Zoom()
    {
        zoomed = !zoomed;
        if (zoomed)
            Camera.main.fieldOfView = scopeview;
        else
            Camera.main.fieldOfView = normalview;
    }
}
