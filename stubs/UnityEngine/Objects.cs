// Stand-in for the Unity engine, which no registry serves: the scene's objects and components,
// with only the members that the game's scripts, the example and the tests call. Nothing is drawn
// and no physics runs; the host (see Host.cs) delivers the trigger messages itself.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public virtual string name { get; set; }

        /// <summary>The first such component on an active object of the loaded scene, else null.</summary>
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in Host.objects)
            {
                T found = g.activeSelf ? g.GetComponent<T>() : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        readonly List<Component> components = new List<Component>();
        bool shown = true;

        /// <summary>Joins the loaded scene, with a Transform.</summary>
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public bool activeSelf => shown;
        public bool active => shown;

        public void SetActive(bool value)
        {
            shown = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return default;
        }

        internal List<Component> Components => new List<Component>(components);

        /// <summary>Calls the method, public or private, on each MonoBehaviour of this object.</summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in Components)
            {
                if (c is MonoBehaviour)
                {
                    Host.Call(c, methodName, value);
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public override string name
        {
            get => gameObject.name;
            set => gameObject.name = value;
        }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }
    }

    public class Collider : Component
    {
    }

    public class Animation : Component
    {
        string playing;

        public void Play(string animation)
        {
            playing = animation;
        }

        public bool IsPlaying(string name) => playing == name;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>Runs the routine to its first yield now; the frame loop resumes it when due.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Host.Resume(routine);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text;
    }
}
