/// <summary>
/// Shows a level-select button that stays locked until PlayerPrefs key "9" holds 1, and once
/// unlocked selects "level 7" when touched. Each frame Update checks the key. A touch that begins
/// over this texture shows the "go" panel, turns white "shinebaloon" objects grey and calls press.
/// press plays the animation, whitens this button and passes the name to the LevelLoader on "Go".
/// </summary>
[System.Serializable]
public class LevelButton7 : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject[] shine;
    
    public UnityEngine.GameObject locks;
    
    public LevelButton7()
    {
    }
    
    public virtual void Start()
    {
        this.shine = UnityEngine.GameObject.FindGameObjectsWithTag("shinebaloon");
    }
    
    public virtual void Update()
    {
        if (UnityEngine.PlayerPrefs.GetInt("9") == 1)
        {
            // This runs every frame while unlocked and raises "progress" to at least 60.
            UnityEngine.PlayerPrefs.SetInt("progress", UnityEngine.Mathf.Max(UnityEngine.PlayerPrefs.GetInt("progress"), 60));
            if (UnityEngine.Input.touchCount > 0)
            {
                UnityEngine.Touch touch = UnityEngine.Input.touches[0];
                if (touch.phase == UnityEngine.TouchPhase.Began && this.guiTexture.HitTest(touch.position))
                {
                    UnityEngine.GameObject PanelGo = UnityEngine.GameObject.FindGameObjectWithTag("go");
                    PanelGo.guiTexture.enabled = true;
                    int i = 0;
                    while (i < this.shine.Length)
                    {
                        // A balloon left white by an earlier selection becomes grey, while grey or
                        // other colours stay as they are, so at most the newly pressed button ends
                        // white.
                        if (this.shine[i].guiTexture.color == UnityEngine.Color.white)
                        {
                            this.shine[i].guiTexture.color = UnityEngine.Color.grey;
                        }
                        i += 1;
                    }
                    press();
                }
            }
        }
        else
        {
            this.locks.active = true;
            return;
        }
    }
    
    public virtual void press()
    {
        this.animation.Play();
        this.guiTexture.color = UnityEngine.Color.white;
        // Find returns null when no object is named "Go", and the cast then fails. The scene is
        // not loaded here; only the name is stored for the loader.
        UnityEngine.GameObject Go = UnityEngine.GameObject.Find("Go");
        LevelLoader loader = (LevelLoader)Go.GetComponent(typeof(LevelLoader));
        loader.levelname = "level 7";
    }
    
    public virtual void Main()
    {
    }
}
