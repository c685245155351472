// Stand-in for the Unity engine: objects, components, transforms and scripts, with Unity's lifecycle.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        public string name { get; set; }

        /// <summary>Unity's rule: a destroyed object, or a component that was made with new and sits on no object, equals null.</summary>
        internal virtual bool Alive => !destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || !a.Alive, bNull = b is null || !b.Alive;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => o != null;
        public override bool Equals(object other) => other is Object o ? this == o : other is null && !Alive;
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        /// <summary>
        /// Gives only the name, unlike Unity, which also appends the object's type in parentheses.
        /// </summary>
        public override string ToString() => name;

        /// <summary>
        /// The rotation argument is ignored, so the clone keeps the original's turn, unlike Unity,
        /// which gives the clone the rotation passed in.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            return Pick(original, Player.Clone(source, position));
        }

        static T Pick<T>(T original, GameObject clone) where T : Object
        {
            if (original is GameObject) return clone as T;
            var source = (Component)(Object)original;
            int index = source.gameObject.components.IndexOf(source);
            return clone.components[index] as T;
        }

        /// <summary>Destroys the object (or removes the component) at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null) Player.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.keptAcrossScenes = true;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>(4);
        internal bool active = true;
        /// <summary>
        /// False for a prefab: it gets no frames and no clicks, and is not shown. A placeholder that the code shows or
        /// hides with SetActive is a scene object from then on.
        /// </summary>
        internal bool inScene;
        /// <summary>A blank placeholder (or a clone of one): a component asked of it is added blank.</summary>
        internal bool placeholder;
        internal bool keptAcrossScenes;
        internal int order;
        readonly Transform ownTransform;

        /// <summary>
        /// A GameObject made with new carries a RectTransform in this stub, where Unity gives it a
        /// plain Transform.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            ownTransform = new RectTransform();
            ownTransform.gameObject = this;
            components.Add(ownTransform);
        }

        public Transform transform => ownTransform;
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public bool activeInHierarchy => active && inScene;

        public void SetActive(bool value)
        {
            if (placeholder && !inScene) Player.Enter(this);
            if (active == value) return;
            active = value;
            if (!inScene) return;
            if (value) Player.Activate(this); else Player.Deactivate(this);
        }

        public T GetComponent<T>()
        {
            var list = components;
            for (int i = 0; i < list.Count; i++)
                if (list[i] is T found) return found;
            if (!placeholder || !typeof(Component).IsAssignableFrom(typeof(T))) return default;
            return (T)(object)AddComponent(typeof(T));
        }

        /// <summary>
        /// Only the object's own components are searched, and those on inactive objects are not
        /// left out, unlike Unity, which also searches the children and by default skips inactive
        /// ones.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            var found = new List<T>();
            foreach (var c in components) if (c is T t) found.Add(t);
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (type == typeof(Renderer)) type = typeof(SpriteRenderer);
            if (type == typeof(Collider2D)) type = typeof(BoxCollider2D);
            var c = (Component)Activator.CreateInstance(type);
            if (placeholder && c is SpriteRenderer sr) sr.sprite = new Sprite { name = name.Replace("(Clone)", "") };
            Attach(c);
            return c;
        }

        internal void Attach(Component c)
        {
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (inScene)
            {
                Player.Register(c);
                if (active && c is MonoBehaviour mb) Player.Wake(mb);
            }
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal override bool Alive => !destroyed && owner is not null && !owner.destroyed;

        public GameObject gameObject { get => owner; internal set => owner = value; }
        public Transform transform => owner?.transform;
        public T GetComponent<T>() => owner.GetComponent<T>();
        public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();

        /// <summary>The copy of this component that Instantiate puts on a clone.</summary>
        internal virtual Component CopyFor(GameObject clone)
        {
            var copy = (Component)MemberwiseClone();
            copy.owner = clone;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 localEulerAngles;
    }

    public class RectTransform : Transform { }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;
        internal Action awake, onEnable, start, update, onDisable;

        internal override Component CopyFor(GameObject clone)
        {
            var copy = (MonoBehaviour)base.CopyFor(clone);
            copy.awoken = copy.started = false;
            copy.awake = copy.onEnable = copy.start = copy.update = copy.onDisable = null;
            return copy;
        }

        static readonly Dictionary<Type, MethodInfo[]> messages = new Dictionary<Type, MethodInfo[]>();
        static readonly string[] names = { "Awake", "OnEnable", "Start", "Update", "OnDisable" };

        /// <summary>Binds the script's Awake, OnEnable, Start, Update and OnDisable, as Unity finds them by name.</summary>
        internal void Bind()
        {
            if (awake != null || onEnable != null || start != null || update != null || onDisable != null) return;
            Type type = GetType();
            if (!messages.TryGetValue(type, out var found))
            {
                found = new MethodInfo[names.Length];
                for (int i = 0; i < names.Length; i++)
                    for (Type t = type; t != typeof(MonoBehaviour) && found[i] == null; t = t.BaseType)
                        found[i] = t.GetMethod(names[i], BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[type] = found;
            }
            Action make(MethodInfo m) => m == null ? null : (Action)Delegate.CreateDelegate(typeof(Action), this, m);
            awake = make(found[0]); onEnable = make(found[1]); start = make(found[2]); update = make(found[3]); onDisable = make(found[4]);
        }
    }
}
