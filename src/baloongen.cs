using UnityEngine;
using System.Collections;

[System.Serializable]

public class baloongen : MonoBehaviour
{
    public int time= 0;
    public AnimationClip animat;
	// Use this for initialization
	void Start ()
    {
        // Stops the clip named "animat" by that exact name.
        animation.Stop("animat");
	}
	
	// Update is called once per frame
	void Update ()
    {
        // A new coroutine is started every frame, and each one plays the animation once its delay
        // of time seconds has passed.
        StartCoroutine(play());
    }

    public IEnumerator play()
    {
        yield return new WaitForSeconds(time);
        animation.Play();
    }
}
