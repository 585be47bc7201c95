// Stand-in for the Unity UI widgets the game scripts read and write (a label's text, a toggle's
// state).
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text = "";
    }

    public class Toggle : Component
    {
        public bool isOn;
    }
}
