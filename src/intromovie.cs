using UnityEngine;

[System.Serializable]

public class intromovie : MonoBehaviour
{	void Start ()
    {
        // A missing "firsttime" key reads as 0, so the first launch shows the movie with no way to
        // skip it.
        if (PlayerPrefs.GetInt("firsttime") == 0)//IF ITS THE FIRST TIME
        {
            Handheld.PlayFullScreenMovie("SELRAZO Logo.mp4", Color.black, FullScreenMovieControlMode.Hidden); }
        else
        {
            Handheld.PlayFullScreenMovie("SELRAZO Logo.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput );
        }

    }
	
	// Update is called once per frame
	void Update ()
    {
        // The movie call blocks until playback ends, so this first Update loads "intro" right
        // after the movie.
        Application.LoadLevel("intro");

    }
}
