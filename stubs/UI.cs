// Stand-in for the Unity engine's UI text (UnityEngine.UI, not Unity's code): it holds its text.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }
}
