/*
 * Every five seconds this code walks forty balloon references, resets each remaining balloon to
 * the Diffuse shader and counts the ones that are null, then draws one number from 1 to 40.
 * Between these ticks, Update gives the balloon with that number the highlight shader on every
 * frame, so one balloon at a time stands out. OnGUI draws the count on each GUI pass. Start fills
 * in the highlight shader before the first Update, and nothing is highlighted until the first tick
 * has picked a number.
 */
using UnityEngine;

public class randoms : MonoBehaviour
{

    /// <summary>
    /// Each numbered field belongs to the switch case with the same number, so adding a balloon
    /// takes a field, a reset block in the tick and a case.
    /// </summary>
    public GameObject baloon1;
    public GameObject baloon2;
    public GameObject baloon3;
    public GameObject baloon4;
    public GameObject baloon5;
    public GameObject baloon6;
    public GameObject baloon7;
    public GameObject baloon8;
	public GameObject baloon9;
	public GameObject baloon10;

	public GameObject baloon11;
	public GameObject baloon12;
	public GameObject baloon13;
	public GameObject baloon14;
	public GameObject baloon15;
	public GameObject baloon16;
	public GameObject baloon17;
	public GameObject baloon18;
	public GameObject baloon19;
	public GameObject baloon20;

	public GameObject baloon21;
	public GameObject baloon22;
	public GameObject baloon23;
	public GameObject baloon24;
	public GameObject baloon25;
	public GameObject baloon26;
	public GameObject baloon27;
	public GameObject baloon28;
	public GameObject baloon29;
	public GameObject baloon30;

	public GameObject baloon31;
	public GameObject baloon32;
	public GameObject baloon33;
	public GameObject baloon34;
	public GameObject baloon35;
	public GameObject baloon36;
	public GameObject baloon37;
	public GameObject baloon38;
	public GameObject baloon39;
	public GameObject baloon40;

	/// <summary>
	/// How many of the 40 balloons are destroyed, counted afresh at each 5-second tick.
	/// </summary>
	public int shooted = 0;
	/// <summary>
	/// Number of the balloon to highlight, from 1 to 40 once the first tick has run. It starts at
	/// 0, which matches no case, so no balloon is highlighted during the first five seconds.
	/// </summary>
	int chosen;
    /// <summary>
    /// Highlight shader, looked up once in Start and reused on every frame, while the Diffuse
    /// shader is looked up again for each balloon on each tick.
    /// </summary>
    Shader highlight;

    /// <summary>
    /// Seconds left until the next tick, counting down from 5.
    /// </summary>
    private float mytimer = 5f;
    void Start()
    {

   
        // If no shader of this name is found, Shader.Find returns null and highlight holds null.
        highlight = Shader.Find("Self-Illumin/Bumped Specular");
    }
    void Update()
    {
        // Time.deltaTime is the seconds since the last frame, so the timer falls by real time
        // rather than by frame count.
        mytimer -= Time.deltaTime;
        if (mytimer <= 0f)
        {
            // The count is rebuilt from zero on each tick rather than kept up as balloons go, so
            // it reflects the balloons missing right now, and the shown number can lag by up to
            // five seconds.
            shooted = 0;
            // Unity's == treats a destroyed object as null, so a balloon destroyed since the last
            // tick, or a field never assigned in the Inspector, falls to the else branch and adds
            // one to the count. A live balloon is set back to Diffuse, which also clears the
            // highlight from the balloon chosen last time.
            if (baloon1 != null) 
            {
                // Reading renderer.material gives this renderer its own material instance, so
                // changing its shader affects only this balloon.
                baloon1.renderer.material.shader = Shader.Find("Diffuse");
            }
            
            else { shooted++; }
            if (baloon2 != null)
            {
                baloon2.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
            if (baloon3 != null)
            {
                baloon3.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
            if (baloon4 != null)
            {
                baloon4.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
            if (baloon5 != null)
            {
                baloon5.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
            if (baloon6 != null)
            {
                baloon6.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
            if (baloon7 != null)
            {
                baloon7.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
            if (baloon8 != null)
            {
                baloon8.renderer.material.shader = Shader.Find("Diffuse");
            }

            else { shooted++; }
			if (baloon9 != null)
			{
				baloon9.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon10 != null)
			{
				baloon10.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon11 != null)
			{
				baloon11.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon12 != null)
			{
				baloon12.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon13 != null)
			{
				baloon13.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon14 != null)
			{
				baloon14.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon15 != null)
			{
				baloon15.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon16 != null)
			{
				baloon16.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon17 != null)
			{
				baloon17.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon18 != null)
			{
				baloon18.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon19 != null)
			{
				baloon19.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon20 != null)
			{
				baloon20.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon21 != null)
			{
				baloon21.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon22 != null)
			{
				baloon22.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon23 != null)
			{
				baloon23.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon24 != null)
			{
				baloon24.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon25 != null)
			{
				baloon25.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon26 != null)
			{
				baloon26.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon27 != null)
			{
				baloon27.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon28 != null)
			{
				baloon28.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon29 != null)
			{
				baloon29.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon30 != null)
			{
				baloon30.renderer.material.shader = Shader.Find("Diffuse");
			}	else { shooted++; }
			if (baloon31 != null)
			{
				baloon31.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon32 != null)
			{
				baloon32.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon33 != null)
			{
				baloon33.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon34 != null)
			{
				baloon34.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon35 != null)
			{
				baloon35.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon36 != null)
			{
				baloon36.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }
			if (baloon37 != null)
			{
				baloon37.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			if (baloon38 != null)
			{
				baloon38.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }

			if (baloon39 != null)
			{
				baloon39.renderer.material.shader = Shader.Find("Diffuse");
			}
			
			else { shooted++; }	
			// Last of the forty checks, so if all forty are gone, shooted ends this tick at 40.
			if (baloon40 != null)
			{
				baloon40.renderer.material.shader = Shader.Find("Diffuse");
			}	
			else { shooted++; }


			   // The int overload of Random.Range leaves out its upper bound, so this yields 1 to
			   // 40, matching the forty cases. A balloon that is already destroyed can be picked,
			   // and the number is not drawn again.
			   chosen = Random.Range(1, 41);
            // The timer is set to a flat 5 rather than having 5 added, so any overshoot is
            // dropped. If mytimer was 0.01 and the frame took 0.03 s, it reaches -0.02, ticks and
            // becomes 5, so ticks fall slightly more than five seconds apart.
            mytimer = 5f;
        }

        // Runs every frame, not only on a tick. The chosen balloon is given the highlight again
        // each frame until the next reset. If that balloon is destroyed, no balloon is highlighted
        // until the next pick.
        switch (chosen)
        {
            // Each case checks for null before touching the renderer, because the chosen balloon
            // may be destroyed after the tick that picked it. On a tick frame this runs after the
            // resets above, so the new pick ends that frame highlighted even if it is the same
            // balloon as before.
            case 1:
                if (baloon1 != null) baloon1.renderer.material.shader = highlight;
                break;
            case 2:
                if (baloon2 != null) baloon2.renderer.material.shader = highlight;
                break;
            case 3:
                if (baloon3 != null) baloon3.renderer.material.shader = highlight;
                break;
            case 4:
                if (baloon4 != null) baloon4.renderer.material.shader = highlight;
                break;
            case 5:
                if (baloon5 != null) baloon5.renderer.material.shader = highlight;
                break;
            case 6:
                if (baloon6 != null) baloon6.renderer.material.shader = highlight;
                break;
            case 7:
                if (baloon7 != null) baloon7.renderer.material.shader = highlight;
                break;
            case 8:
                if (baloon8 != null) baloon8.renderer.material.shader = highlight;
                break;
            case 9:
                if (baloon9 != null) baloon9.renderer.material.shader = highlight;
                break;
            case 10:
                if (baloon10 != null) baloon10.renderer.material.shader = highlight;
                break;
			case 11:
				if (baloon11 != null) baloon11.renderer.material.shader = highlight;
				break;
			case 12:
				if (baloon12 != null) baloon12.renderer.material.shader = highlight;
				break;
			case 13:
				if (baloon13 != null) baloon13.renderer.material.shader = highlight;
				break;
			case 14:
				if (baloon14 != null) baloon14.renderer.material.shader = highlight;
				break;
			case 15:
				if (baloon15 != null) baloon15.renderer.material.shader = highlight;
				break;
			case 16:
				if (baloon16 != null) baloon16.renderer.material.shader = highlight;
				break;
			case 17:
				if (baloon17 != null) baloon17.renderer.material.shader = highlight;
				break;
			case 18:
				if (baloon18 != null) baloon18.renderer.material.shader = highlight;
				break;
			case 19:
				if (baloon19 != null) baloon19.renderer.material.shader = highlight;
				break;
			case 20:
				if (baloon20 != null) baloon20.renderer.material.shader = highlight;
				break;
			case 21:
				if (baloon21 != null) baloon21.renderer.material.shader = highlight;
				break;
			case 22:
				if (baloon22 != null) baloon22.renderer.material.shader = highlight;
				break;
			case 23:
				if (baloon23 != null) baloon23.renderer.material.shader = highlight;
				break;
			case 24:
				if (baloon24 != null) baloon24.renderer.material.shader = highlight;
				break;
			case 25:
				if (baloon25 != null) baloon25.renderer.material.shader = highlight;
				break;
			case 26:
				if (baloon26 != null) baloon26.renderer.material.shader = highlight;
				break;
			case 27:
				if (baloon27 != null) baloon27.renderer.material.shader = highlight;
				break;
			case 28:
				if (baloon28 != null) baloon28.renderer.material.shader = highlight;
				break;
			case 29:
				if (baloon29 != null) baloon29.renderer.material.shader = highlight;
				break;
			case 30:
				if (baloon30 != null) baloon30.renderer.material.shader = highlight;
				break;
			case 31:
				if (baloon31 != null) baloon31.renderer.material.shader = highlight;
				break;
			case 32:
				if (baloon32 != null) baloon32.renderer.material.shader = highlight;
				break;
			case 33:
				if (baloon33 != null) baloon33.renderer.material.shader = highlight;
				break;
			case 34:
				if (baloon34 != null) baloon34.renderer.material.shader = highlight;
				break;
			case 35:
				if (baloon35 != null) baloon35.renderer.material.shader = highlight;
				break;
			case 36:
				if (baloon36 != null) baloon36.renderer.material.shader = highlight;
				break;
			case 37:
				if (baloon37 != null) baloon37.renderer.material.shader = highlight;
				break;
			case 38:
				if (baloon38 != null) baloon38.renderer.material.shader = highlight;
				break;

					case 39:
						if (baloon39 != null) baloon39.renderer.material.shader = highlight;
						break;
			case 40:
				if (baloon40 != null) baloon40.renderer.material.shader = highlight;
				break;
		}
    }
    /// <summary>
    /// Unity's immediate-mode GUI can call OnGUI more than once per frame, and each call draws the
    /// box anew from the current value of shooted.
    /// </summary>
    void OnGUI()
    {
        // The box sits 0 pixels from the left and 40 from the top, 100 wide and 30 tall. Its text
        // is built by concatenation, so a count of 3 shows as Shooted=3.
        GUI.Box(new Rect(0, 40, 100, 30), "Shooted=" + shooted);
    }
}
