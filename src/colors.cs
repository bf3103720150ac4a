using UnityEngine;

[System.Serializable]

public class colors : MonoBehaviour
{
    public Color color0 = Color.green;
    public Color color1 = Color.blue;
    public float duration = 1.0f;

    // Use this for initialization
    void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        
        // PingPong gives a t that goes from 0 to 1 and back every two durations, so the light
        // swings between the two colours.
        float t = Mathf.PingPong(Time.time, duration) / duration;
        light.color = Color.Lerp(color0, color1, t);

    }
}
