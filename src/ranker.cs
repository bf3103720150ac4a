using UnityEngine;

[System.Serializable]

public class ranker : MonoBehaviour
{
    public int used = 0;
	// Use this for initialization
	void Start ()
    {

	}
	
	// Update is called once per frame
	void Update ()
    {
        // The used flag makes this run only once, on the first frame, and not again on later
        // frames.
        if (used == 0)
        {
            used = 1;
            GameObject bal1 = GameObject.Find("bal1");
            GameObject bal2 = GameObject.Find("bal2");
            GameObject bal3 = GameObject.Find("bal3");
            GameObject gunobj = GameObject.Find("M24_Gun");
            // The balloon rank depends on the time read from the gun: 50 or more shows three
            // balloons, 20 or more shows two, less than 20 shows one.
            float totaltime = gunobj.GetComponent<Gun>().mytime;

            if (totaltime >= 50f)
            {
                bal2.active = true;
                bal3.active = true;
                bal1.active = true;

            }
            else if (totaltime >= 20f && totaltime < 50f)
            {
                bal1.active = true;
                // With fewer balloons showing, the remaining ones are moved right to keep the row
                // centred.
                bal1.transform.position = bal1.transform.position + new Vector3(0.05f, 0, 0);
                bal2.active = true;
                bal2.transform.position = bal2.transform.position + new Vector3(0.05f, 0, 0);
                bal3.active = false ;
            }

            else if (totaltime < 20f)
            {
                bal1.active = true;
                bal1.transform.position = bal1.transform.position + new Vector3(0.1f, 0, 0);
                bal2.active = false;
                bal3.active = false;
            }
        }
     }
}
