// Stand-in for the engine's UI components (UnityEngine.UI: Text, Toggle, Button, Image) and the
// event system's selected object (UnityEngine.EventSystems). Nothing is drawn; the host reads
// the values.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = new Color(0, 0, 0);
    }

    public class Selectable : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent
        {
            readonly List<Action<bool>> listeners = new List<Action<bool>>();
            public void AddListener(Action<bool> call) => listeners.Add(call);
            public void Invoke(bool value) { foreach (var l in listeners.ToArray()) l(value); }
        }

        public ToggleEvent onValueChanged { get; } = new ToggleEvent();

        bool on;
        public bool isOn
        {
            get => on;
            set { if (on == value) return; on = value; onValueChanged.Invoke(value); }   // listeners hear each change
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent
        {
            readonly List<Action> listeners = new List<Action>();
            public void AddListener(Action call) => listeners.Add(call);
            public void Invoke() { foreach (var l in listeners.ToArray()) l(); }
        }

        public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
    }

    public class Image : MonoBehaviour
    {
        public Sprite sprite { get; set; }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        public static EventSystem current { get; set; }
        public GameObject currentSelectedGameObject { get; private set; }
        /// <summary>
        /// Unity's SetSelectedGameObject also sends deselect and select events to the old and new
        /// objects; this stub only stores the object.
        /// </summary>
        public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
    }
}
