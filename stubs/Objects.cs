// Stand-in for Unity's object model: Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform and RequireComponent, with the Unity 4 shortcuts (audio, collider, rigidbody,
// guiTexture, guiText). Objects live in Engine's scene; prefabs are kept out of it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original is Component ? ((Component)original).gameObject : (GameObject)original;
            GameObject clone = source.Clone(position, rotation);
            if (original is Component)
                return clone.components[source.components.IndexOf((Component)original)];
            return clone;
        }

        public static void Destroy(Object obj)
        {
            // Destroying a component here queues its whole GameObject, unlike Unity, which removes
            // only that component.
            GameObject go = obj is Component ? ((Component)obj).gameObject : obj as GameObject;
            if (go != null && !Engine.destroyed.Contains(go)) Engine.destroyed.Add(go);
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequireComponent : Attribute
    {
        public Type type;

        public RequireComponent(Type type) { this.type = type; }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        internal List<Component> components = new List<Component>();

        public GameObject(string name) : this(name, false) { }

        public GameObject(string name, bool prefab)
        {
            this.name = name;
            AddComponent<Transform>();
            if (!prefab) Engine.objects.Add(this);
        }

        public bool activeInScene { get { return activeSelf && Engine.objects.Contains(this); } }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (RequireComponent need in type.GetCustomAttributes<RequireComponent>())
                if (GetComponent(need.type.Name) == null) AddComponent(need.type);
            Component c = (Component)Activator.CreateInstance(type);
            Add(c);
            return c;
        }

        void Add(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public Transform transform { get { return GetComponent<Transform>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
        public GUIText guiText { get { return GetComponent<GUIText>(); } }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T) return (T)c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in components)
                if (c.GetType().Name == type) return c;
            return null;
        }

        public T[] GetComponents<T>() where T : Component
        {
            List<T> list = new List<T>();
            foreach (Component c in components)
                if (c is T) list.Add((T)c);
            return list.ToArray();
        }

        /// <summary>
        /// Only the flag changes in this stub; Unity also sends OnEnable or OnDisable to the
        /// object's scripts when it is activated or deactivated.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Engine.objects)
                if (go.activeSelf && go.name == name) return go;
            return null;
        }

        /// <summary>
        /// A tag that matches nothing gives null here, while Unity throws for a tag that is not
        /// defined.
        /// </summary>
        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in Engine.objects)
                if (go.activeSelf && go.tag == tag) return go;
            return null;
        }

        // Calls the method of that name on each enabled script here; says whether one had it.
        public bool SendMessage(string methodName, object value = null)
        {
            // Unity's SendMessage returns nothing and by default logs an error when no script has
            // the method; this one returns whether one had it and stays silent.
            bool found = false;
            foreach (Component c in components.ToArray())
            {
                MonoBehaviour b = c as MonoBehaviour;
                if (b == null || !b.enabled) continue;
                found |= b.Call(methodName, value);
            }
            return found;
        }

        internal GameObject Clone(Vector3 position, Quaternion rotation)
        {
            GameObject clone = new GameObject(name + "(Clone)", false);
            clone.tag = tag;
            clone.activeSelf = activeSelf;
            clone.components.Clear();
            foreach (Component c in components)
                clone.Add(c.Copy());
            // References to the original or its parts now point at the clone's own.
            foreach (Component c in clone.components)
                foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    object value = f.GetValue(c);
                    if (value == this) f.SetValue(c, clone);
                    else if (value is Component && components.Contains((Component)value))
                        f.SetValue(c, clone.components[components.IndexOf((Component)value)]);
                }
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }
        public Collider collider { get { return gameObject.collider; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public GUITexture guiTexture { get { return gameObject.guiTexture; } }
        public GUIText guiText { get { return gameObject.guiText; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }

        /// <summary>
        /// Copies every field, private ones too, and shares any list or object a field holds;
        /// Unity's Instantiate copies only serialized fields and gives serialized lists their own
        /// copies.
        /// </summary>
        internal virtual Component Copy() { return (Component)MemberwiseClone(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public static void print(object message) { Console.WriteLine(message); }

        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add(new Engine.Pending { target = this, method = methodName, time = Time.time + time });
        }

        public void CancelInvoke(string methodName)
        {
            Engine.invokes.RemoveAll(p => p.target == this && p.method == methodName);
        }

        // A script's own method by name, public or not, with no argument or the one given.
        internal bool Call(string methodName, object value)
        {
            for (Type t = GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != methodName) continue;
                    int count = m.GetParameters().Length;
                    if (count > 1 || (count == 1 && value == null)) continue;
                    Engine.Run(this, methodName, () => m.Invoke(this, count == 1 ? new[] { value } : null));
                    return true;
                }
            return false;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        // No parent tree: local and world values are the same.
        public Vector3 localPosition { get { return position; } set { position = value; } }
        public Quaternion localRotation { get { return rotation; } set { rotation = value; } }

        public Vector3 forward { get { return rotation * Vector3.forward; } }

        // The angles of Quaternion.Euler back from the rotation, in 0..360 as Unity gives them.
        public Vector3 eulerAngles
        {
            // Read only in this stub; Unity's Transform.eulerAngles can also be set.
            get
            {
                Quaternion q = rotation;
                double x = Math.Asin(Math.Clamp(2 * (q.w * q.x - q.y * q.z), -1f, 1f));
                double y = Math.Atan2(2 * (q.w * q.y + q.x * q.z), 1 - 2 * (q.x * q.x + q.y * q.y));
                double z = Math.Atan2(2 * (q.w * q.z + q.x * q.y), 1 - 2 * (q.x * q.x + q.z * q.z));
                return new Vector3(Degrees(x), Degrees(y), Degrees(z));
            }
        }

        static float Degrees(double radians) { return (float)((radians * 180 / Math.PI + 360) % 360); }

        public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
        public void Rotate(Vector3 euler) { Rotate(euler.x, euler.y, euler.z); }
        public void Translate(Vector3 translation) { position = position + rotation * translation; }
    }
}
