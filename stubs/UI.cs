// Stand-in for Unity's UI Text: it holds the string that would be drawn.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}
