/// <summary>
/// Pauses play when a touch begins over this texture or Escape is pressed, but only while the pause
/// screen is hidden. Either trigger stops this object's audio and starts press. press shrinks the
/// texture by 5 for 0.1 seconds and restores it. It then shows the pause screen, sets
/// Time.timeScale to 0 and deactivates the joystick, scope, ui, button and Image objects that Start
/// found by name.
/// </summary>
[System.Serializable]
public class pause : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject pausescreen;
    
    public UnityEngine.GameObject bullet;
    
    public UnityEngine.GameObject image;
    
    public UnityEngine.GameObject uiobj;
    
    public UnityEngine.GameObject joystick;
    
    public UnityEngine.GameObject scope;
    
    public pause()
    {
    }
    
    public virtual void Start()
    {
        this.joystick = UnityEngine.GameObject.Find("joystick");
        this.scope = UnityEngine.GameObject.Find("Scope");
        this.uiobj = UnityEngine.GameObject.Find("ui");
        this.bullet = UnityEngine.GameObject.Find("button");
        this.image = UnityEngine.GameObject.Find("Image");
        // pausescreen is not looked up, so it must come from the Inspector. Hiding it here lets
        // Update accept the first trigger.
        this.pausescreen.transform.active = false;
    }
    
    public virtual void Update()
    {
        // Once the pause screen is active, neither touch nor Escape is checked again.
        if (!this.pausescreen.active)
        {
            if (UnityEngine.Input.touchCount > 0)
            {
                UnityEngine.Touch touch = UnityEngine.Input.touches[0];
                if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
                {
                    this.audio.Stop();
                    StartCoroutine(press());
                }
            }
            if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape))
            {
                this.audio.Stop();
                StartCoroutine(press());
            }
        }
    }
    
    public virtual System.Collections.IEnumerator press()
    {
        UnityEngine.Rect tempRect = this.guiTexture.pixelInset;
        tempRect.width = -5;
        this.guiTexture.pixelInset = tempRect;
        UnityEngine.Rect tempRect1 = this.guiTexture.pixelInset;
        tempRect1.height = -5;
        this.guiTexture.pixelInset = tempRect1;
        // The wait comes before timeScale is set to 0. WaitForSeconds uses scaled time, so with
        // the order reversed it would never finish and the screen would never appear.
        yield return new UnityEngine.WaitForSeconds(0.1f);
        tempRect1 = this.guiTexture.pixelInset;
        tempRect1.width = 0;
        this.guiTexture.pixelInset = tempRect1;
        tempRect1 = this.guiTexture.pixelInset;
        tempRect1.height = 0;
        this.guiTexture.pixelInset = tempRect1;
        this.pausescreen.transform.active = true;
        UnityEngine.Time.timeScale = 0;
        // Each of these objects was found by exact name in Start, so a missing one fails here
        // after time is already stopped.
        this.joystick.active = false;
        this.scope.active = false;
        this.uiobj.active = false;
        this.bullet.active = false;
        this.image.active = false;
    }
    
    public virtual void Main()
    {
    }
}
