// A plain stand-in for the Unity engine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        public T[] GetComponentsInChildren<T>() => gameObject.GetComponentsInChildren<T>();
    }

    public class GameObject
    {
        public string name;
        GameObject parent;
        List<GameObject> children = new();
        List<MonoBehaviour> components = new();
        bool active = true;

        public GameObject(string name, GameObject parent = null)
        {
            this.name = name;
            this.parent = parent;
            parent?.children.Add(this);
        }

        public bool activeInHierarchy => active && (parent == null || parent.activeInHierarchy);

        public void SetActive(bool value) => active = value;

        /// <summary>
        /// Unlike Unity, which calls Awake at once and Start before the first frame, this stub only
        /// stores the component, so Start must be sent by hand.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T[] GetComponentsInChildren<T>() => active
            ? components.OfType<T>().Concat(children.SelectMany(child => child.GetComponentsInChildren<T>())).ToArray()
            : new T[0];

        public void SendMessage(string methodName) => components.ForEach(component => component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null));
    }
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent
        {
            Action listeners = delegate { };

            public void AddListener(Action handler) => listeners += handler;

            public void Invoke() => listeners();
        }
    }
}
