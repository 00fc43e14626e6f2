// A plain stand-in for the Unity engine, which is not rebuilt here: only what the code calls.
namespace UnityEngine
{
    public class GameObject
    {
        readonly List<Component> _components = new List<Component>();

        public GameObject() { AddComponent<Transform>(); }

        /// <summary>
        /// No Awake runs here, unlike Unity on an active object.
        /// </summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            _components.Add(component);
            return component;
        }

        public T GetComponent<T>() { return _components.OfType<T>().FirstOrDefault(); }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.GetComponent<Transform>(); } }
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Transform : Component { }

    public class MonoBehaviour : Component { }

    public class Texture2D { }

    public static class Resources
    {
        public static T Load<T>(string path) where T : class, new()
        {
            // Only checks for a PNG file and returns an empty object, unlike Unity, which loads
            // the asset itself.
            return File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new T() : null;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public class UnityEvent
    {
        UnityAction _calls;

        public void AddListener(UnityAction call) { _calls += call; }
        public void Invoke() { _calls?.Invoke(); }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
        public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
    }
}
