// Stand-in for Unity's UI: Text, Image, Button and Slider, as plain data that the host can read.
namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Image : Behaviour
    {
        private float fill = 1;

        public Sprite sprite;
        public Color color = Color.white;

        /// <summary>Kept within 0 to 1.</summary>
        public float fillAmount { get => fill; set => fill = Mathf.Clamp(value, 0, 1); }
    }

    public class Button : Behaviour { }

    public class Slider : Behaviour
    {
        private float min, max = 1, current;

        public float minValue { get => min; set { min = value; current = Mathf.Clamp(current, min, max); } }

        public float maxValue { get => max; set { max = value; current = Mathf.Clamp(current, min, max); } }

        /// <summary>Kept within minValue to maxValue.</summary>
        public float value { get => current; set => current = Mathf.Clamp(value, min, max); }
    }
}
