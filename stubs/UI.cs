// Stand-in for Unity UI (UnityEngine.UI): the Text label, which only keeps its text.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
