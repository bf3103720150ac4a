using UnityEngine;

[System.Serializable]

public class fly : MonoBehaviour
{
	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Pushes the object upward with a small force on every frame.
        rigidbody.constantForce.force = new Vector3(0, .15f, 0);
    }
}
