// Stand-in for the Unity engine's UI (not Unity's code): texts, images, buttons, sliders and
// canvas groups that hold what the scripts set, so the host can print what the screen shows.
namespace UnityEngine
{
    public class Canvas : Behaviour { }
    public class CanvasGroup : Component
    {
        public float alpha = 1;
        public bool interactable = true;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Image : Graphic
    {
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;
        public Image image => GetComponent<Image>();
    }

    public class Button : Selectable { }

    public class Slider : Selectable
    {
        float current;
        public float minValue = 0;
        public float maxValue = 1;
        public float value
        {
            get => current;
            set => current = Mathf.Clamp(value, minValue, maxValue);
        }
    }
}
