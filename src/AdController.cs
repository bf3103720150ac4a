using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Counts its own lifetime each frame and tries to show a video ad once more than 30 seconds have
/// passed.
/// </summary>
public class AdController : MonoBehaviour
{
    
    public float time = 0F;

    void Update()
    {
        // Initialize the Ads service:
        if (Advertisement.isSupported) {//If the current platform is supported
            Advertisement.allowPrecache = true; //Allow the video to load before playing
            Advertisement.Initialize("YOUR_GAME_ID", false); //Initialize the Ads service
        } else {Debug.Log("Platform not supported");
        }

        // Show an ad:
        time += Time.deltaTime; //Add existance time

        // The timer resets even when no ad is ready, so a missed chance waits a full 30 seconds
        // more.
        if (time > 30.0F) { //If the existance time is more than 30 seconds
                if (Advertisement.isReady("defaultVideoAndPictureZone"))//And the ads have loaded and are ready to play
                {
                    // Showing only after the isReady check keeps Show from being called before the
                    // zone has loaded.
                    showad();//Call the function showad
                }
            time = 0F; //Reset the time to 0
            }
       
    }

    private void showad()//Custom function showad
    {
        Advertisement.Show("defaultVideoAndPictureZone");      //Play the ad
        
    }
}
