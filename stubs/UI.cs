// Stand-in for the Unity UI widgets the game scripts read and write (a label's text, a toggle's
// state) and for the UnityEngine.Audio namespace that AudioManager imports.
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

namespace UnityEngine.Audio
{
    /// <summary>No script uses it; a namespace is only there while it holds a type.</summary>
    public class AudioMixer
    {
    }
}
