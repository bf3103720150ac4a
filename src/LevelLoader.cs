using UnityEngine;
using System.Collections;

[System.Serializable]

public class LevelLoader : MonoBehaviour
{
    public string levelname;
    public GameObject loadingscreen;
    public GameObject emptybar;
    public GameObject bar;
    public GameObject percentage;
    public GameObject oldscreen;
    int loadprogress;
    // Use this for initialization
    void Start ()
    {
        loadingscreen.active = false;
        emptybar.active = false;
        bar.active = false;
        percentage.active = false;
    }
	
	// Update is called once per frame
	void Update ()
    {
        //if the user has pressed the screen
        if (Input.touchCount > 0)
        {
            Touch touch = Input.touches[0];
            if (touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position))
            {   
                StartCoroutine(press());
            }

        }
    }

    public IEnumerator press()
    {

        Rect inset = guiTexture.pixelInset;
        // Shrinks the button by 8 pixels for 0.2 s, then starts loading.
        inset.width = -8;
        inset.height = -8;
        guiTexture.pixelInset = inset;
        yield return new WaitForSeconds(.2f);
        inset = guiTexture.pixelInset;
        inset.width = 0;
        inset.height = 0;
        guiTexture.pixelInset = inset;

        yield return StartCoroutine("load");
    }

    public IEnumerator load()
    {
        oldscreen.active = false;
        loadingscreen.active = true;
        emptybar.active = true;
        bar.active = true;
        percentage.active = true;
        AsyncOperation async = Application.LoadLevelAsync(levelname);
        // Progress never goes above 1, so this loop keeps going until the new scene replaces this
        // one.
        while (async.progress <= 1)
        {
            Debug.Log(async.progress*100);
            
            // Progress runs from 0 to 1, so this gives a value from 0 to 10, e.g. 0.9 gives 9.
            // Dividing by 3 as integers gives a bar scale from 0 to 3; the text shows the percent.
            loadprogress = (int)(async.progress*10);
            bar.transform.localScale = new Vector3(loadprogress/3, bar.transform.localScale.y, bar.transform.localScale.z);
            percentage.guiText.text = "Loading " + loadprogress * 10 + " %";
            
            yield return null;
        }

    }

}
