// Plain stand-in for the engine's object classes that the project names: objects with a name,
// GameObjects with a transform and components. The engine itself is not rebuilt.
namespace UnityEngine
{
    using System.Collections.Generic;

    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// Copies original, naming the copy "&lt;name&gt;(Clone)"; a GameObject copy is put under
        /// parent.
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent = null) where T : Object
        {
            T copy = (T)original.Copy();
            copy.name = original.name + "(Clone)";
            GameObject gameObject = copy as GameObject;
            if (gameObject != null)
            {
                gameObject.transform.parent = parent;
            }
            return copy;
        }

        internal virtual Object Copy()
        {
            return (Object)MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        private List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
        }

        public Transform transform { get; private set; }

        /// <summary>
        /// A new GameObject with its own transform; components are not copied.
        /// </summary>
        internal override Object Copy()
        {
            return new GameObject(name);
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Transform : Component
    {
        public Transform parent { get; set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Texture2D : Object
    {
    }

    public class AssetBundle : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Collider : Component
    {
    }

    public class Collider2D : Component
    {
    }

    public class Collision
    {
    }

    public class Collision2D
    {
    }

    public class Event
    {
    }

    public class WWW
    {
    }
}
