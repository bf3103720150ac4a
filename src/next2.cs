/// <summary>
/// Loads scene "level 2" when a touch begins over this texture and starts press. press shrinks the
/// pixel inset by 8 in width and height, waits 0.2 seconds of scaled time and sets both back to 0.
/// </summary>
[System.Serializable]
public class next2 : UnityEngine.MonoBehaviour
{
    public next2()
    {
    }
    
    public virtual void Start()
    {
    }
    
    public virtual void Update()
    {
        if (UnityEngine.Input.touchCount > 0)
        {
            UnityEngine.Touch touch = UnityEngine.Input.touches[0];
            if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
            {
                UnityEngine.Application.LoadLevel("level 2");
                // StartCoroutine runs press at once up to its yield, so the shrink is applied
                // during this call and the reset follows later.
                StartCoroutine(press());
            }
        }
    }
    
    public virtual System.Collections.IEnumerator press()
    {
        UnityEngine.Rect tempRect = this.guiTexture.pixelInset;
        tempRect.width = -8;
        this.guiTexture.pixelInset = tempRect;
        UnityEngine.Rect tempRect1 = this.guiTexture.pixelInset;
        tempRect1.height = -8;
        this.guiTexture.pixelInset = tempRect1;
        yield return new UnityEngine.WaitForSeconds(0.2f);
        tempRect1 = this.guiTexture.pixelInset;
        tempRect1.width = 0;
        this.guiTexture.pixelInset = tempRect1;
        tempRect1 = this.guiTexture.pixelInset;
        tempRect1.height = 0;
        this.guiTexture.pixelInset = tempRect1;
    }
    
    public virtual void Main()
    {
    }
}
