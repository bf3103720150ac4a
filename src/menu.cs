/// <summary>
/// Loads the "intro" scene when a touch begins over this texture, first setting Time.timeScale to
/// 1, since the pause screen sets it to 0 and the scale carries over.
/// </summary>
[System.Serializable]
public class menu : UnityEngine.MonoBehaviour
{
    public menu()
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
                UnityEngine.Time.timeScale = 1;
                UnityEngine.Application.LoadLevel("intro");
            }
        }
    }
    
    public virtual void Main()
    {
    }
}
