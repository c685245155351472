// Stand-in for the Unity engine: the UI components (UnityEngine.UI) and events (UnityEngine.Events).
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) => listeners.Add(call);
        public void Invoke(T0 arg0)
        {
            foreach (var call in listeners.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class Text : Graphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    public class Image : Graphic
    {
        public float fillAmount = 1f;
    }

    public struct ColorBlock
    {
        public Color normalColor;
    }

    public class Selectable : Behaviour
    {
        public ColorBlock colors = new ColorBlock { normalColor = Color.white };
        /// <summary>
        /// This stub finds or adds an Image on the object, whereas Unity's Selectable.image returns
        /// its target graphic as an Image, which can be null.
        /// </summary>
        public Image image => gameObject.GetComponent<Image>() ?? gameObject.AddComponent<Image>();
    }

    public class Button : Selectable { }

    public class Toggle : Selectable
    {
        bool on;
        public readonly UnityEvent<bool> onValueChanged = new UnityEvent<bool>();
        /// <summary>A change, from code or from a click, calls the listeners.</summary>
        public bool isOn
        {
            get => on;
            set { if (on == value) return; on = value; onValueChanged.Invoke(value); }
        }
    }

    public class Slider : Selectable
    {
        float current;
        public readonly UnityEvent<float> onValueChanged = new UnityEvent<float>();
        /// <summary>Kept between 0 and 1; a change calls the listeners.</summary>
        public float value
        {
            get => current;
            set
            {
                // This stub clamps to a fixed 0 to 1, whereas Unity's Slider clamps to its
                // minValue and maxValue.
                float v = value < 0 ? 0 : value > 1 ? 1 : value;
                if (current == v) return;
                current = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public class InputField : Selectable
    {
        public string text = "";
        public readonly UnityEvent<string> onEndEdit = new UnityEvent<string>();
        Text shown;
        /// <summary>The Text that shows what is typed; it sits on its own object.</summary>
        public Text textComponent => shown ??= new GameObject("Text").AddComponent<Text>();
    }
}
