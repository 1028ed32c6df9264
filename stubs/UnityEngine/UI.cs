// A stand-in for the Unity engine's UI module, not Unity: the members that the game's scripts call.
namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; } = string.Empty;
    }

    /// <summary>Shows its text in its Text child, textComponent, as Unity's does.</summary>
    public class InputField : Component
    {
        string value = string.Empty;
        public Text textComponent;

        public string text
        {
            get => value;
            set
            {
                this.value = value;
                if (textComponent != null) textComponent.text = value;
            }
        }
    }

    public class Slider : Component
    {
        public float value { get; set; }
    }

    public class Image : Component
    {
        public Sprite sprite { get; set; }
    }
}
