// Stand-in for the Unity engine: what Unity's player does for a built game. It builds the scenes that the start
// lists, fills the scripts' inspector fields with blank placeholders (there are no scene files and no art), runs
// the frames, hands the scripts the mouse and prints the screen as text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine.StandIn
{
    public static class Player
    {
        /// <summary>Length of an array field that the code leaves to the inspector: above every index the code uses.</summary>
        internal const int InspectorArrayLength = 300;

        /// <summary>The scene list: index to the code that builds the scene.</summary>
        public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();
        public static TextWriter Log = Console.Out;
        public static int CurrentScene { get; private set; } = -1;

        internal static string saveFolder = Path.Combine(Directory.GetCurrentDirectory(), "save");
        internal static bool quitRequested;
        internal static int pendingScene = -1;
        internal static readonly List<AsyncOperation> loading = new List<AsyncOperation>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<BoxCollider2D> colliders = new List<BoxCollider2D>();
        internal static readonly List<Camera> cameras = new List<Camera>();
        static int nextOrder;

        public static string SaveFolder { get => saveFolder; set => saveFolder = value; }
        public static bool QuitRequested => quitRequested;

        /// <summary>Every object goes, kept ones too; the engine starts as new.</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToArray()) Remove(go);
            objects.Clear(); behaviours.Clear(); colliders.Clear(); cameras.Clear();
            loading.Clear(); destroyQueue.Clear();
            Camera.mainCamera = null;
            quitRequested = false;
            pendingScene = -1;
            CurrentScene = -1;
            Random.generator = new System.Random(0);
            Screen.SetResolution(2048, 1152, false);
            Input.mouse = default; Input.held = Input.pressed = Input.released = false; Input.scroll = default;
        }

        // ---------- scenes ----------

        /// <summary>Loads a scene at once (the start's first scene); the code's own loads wait for the end of a frame.</summary>
        public static void LoadScene(int index)
        {
            if (!Scenes.TryGetValue(index, out var build))
            {
                Log.WriteLine($"scene {index} is not in the scene list; the current scene stays");
                return;
            }
            foreach (var go in objects.ToArray())
                if (!go.keptAcrossScenes) Remove(go);
            CurrentScene = index;
            var camera = new GameObject("Main Camera");
            camera.transform.localPosition = new Vector3(0, 0, -10);
            Enter(camera);
            Camera.mainCamera = camera.AddComponent<Camera>();
            build();
        }

        /// <summary>A scene object carrying the given scripts, in that order; their inspector fields are filled, then they wake.</summary>
        public static GameObject Root(string name, params Type[] scripts) => Root(name, null, scripts);

        /// <summary>The same, where wire first sets what the scene file would (objects that two fields share).</summary>
        public static GameObject Root(string name, Action<GameObject> wire, params Type[] scripts)
        {
            var go = new GameObject(name) { active = false };
            Enter(go);
            foreach (var type in scripts) go.AddComponent(type);
            wire?.Invoke(go);
            go.active = true;
            Fill(go);
            Activate(go);
            return go;
        }

        /// <summary>Fills what is still null among the public fields of Unity object types of the object's scripts.</summary>
        internal static void Fill(GameObject root)
        {
            foreach (var c in root.components.ToArray())
                if (c is MonoBehaviour) FillFields(c, root);
        }

        static void FillFields(Component c, GameObject root)
        {
            foreach (var field in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Type t = field.FieldType;
                if (t.IsArray && typeof(Object).IsAssignableFrom(t.GetElementType()))
                {
                    var array = (Array)field.GetValue(c);
                    if (array == null) { array = Array.CreateInstance(t.GetElementType(), InspectorArrayLength); field.SetValue(c, array); }
                    for (int i = 0; i < array.Length; i++)
                        if ((Object)array.GetValue(i) == null) array.SetValue(Placeholder(t.GetElementType(), field.Name + "[" + i + "]", root), i);
                }
                else if (typeof(Object).IsAssignableFrom(t) && (Object)field.GetValue(c) == null)
                    field.SetValue(c, Placeholder(t, field.Name, root));
            }
        }

        static Object Placeholder(Type t, string name, GameObject root)
        {
            if (t == typeof(GameObject)) return new GameObject(name) { placeholder = true };
            if (!typeof(Component).IsAssignableFrom(t))
            {
                if (t.IsAbstract || t == typeof(Object)) return null;
                var blank = (Object)Activator.CreateInstance(t);
                blank.name = name;
                return blank;
            }
            if (typeof(MonoBehaviour).IsAssignableFrom(t))
            {
                foreach (var c in root.components) if (t.IsInstanceOfType(c)) return c;
                foreach (var mb in behaviours) if (t.IsInstanceOfType(mb) && !mb.destroyed) return mb;
            }
            return Add(t, name);
        }

        /// <summary>A blank scene object named name carrying a component of type t, its fields filled, awake.</summary>
        internal static Component Add(Type t, string name)
        {
            var go = new GameObject(name) { placeholder = true, active = false };
            Enter(go);
            var made = go.AddComponent(t);
            go.active = true;
            Fill(go);
            Activate(go);
            return made;
        }

        public static T Add<T>(string name) where T : Component => (T)Add(typeof(T), name);

        // ---------- objects ----------

        internal static void Enter(GameObject go)
        {
            go.inScene = true;
            go.order = nextOrder++;
            objects.Add(go);
            foreach (var c in go.components) Register(c);
        }

        internal static void Register(Component c)
        {
            if (c is MonoBehaviour mb) behaviours.Add(mb);
            else if (c is BoxCollider2D box) colliders.Add(box);
            else if (c is Camera cam) cameras.Add(cam);
        }

        internal static GameObject Clone(GameObject source, Vector3 position)
        {
            var clone = new GameObject(source.name + "(Clone)") { placeholder = source.placeholder, active = false };
            clone.transform.localPosition = position;
            clone.transform.localScale = source.transform.localScale;
            clone.transform.localEulerAngles = source.transform.localEulerAngles;
            foreach (var c in source.components)
                if (!(c is Transform)) clone.components.Add(c.CopyFor(clone));
            if (clone.placeholder && clone.GetComponentsInChildren<BoxCollider2D>().Length == 0) clone.AddComponent<BoxCollider2D>();
            Enter(clone);
            clone.active = source.active;
            if (clone.active) Activate(clone);
            return clone;
        }

        internal static void Activate(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour mb && go.active && !mb.destroyed) Wake(mb);
        }

        internal static void Wake(MonoBehaviour mb)
        {
            mb.Bind();
            if (!mb.awoken) { mb.awoken = true; mb.awake?.Invoke(); }
            if (mb.gameObject.active && !mb.destroyed) mb.onEnable?.Invoke();
        }

        internal static void Deactivate(GameObject go)
        {
            foreach (var c in go.components.ToArray())
                if (c is MonoBehaviour mb && mb.awoken) mb.onDisable?.Invoke();
        }

        static void Remove(GameObject go)
        {
            if (go.destroyed) return;
            if (go.active && go.inScene) Deactivate(go);
            go.destroyed = true;
            foreach (var c in go.components) Unregister(c);
            objects.Remove(go);
        }

        static void Unregister(Component c)
        {
            c.destroyed = true;
            if (c is MonoBehaviour mb) behaviours.Remove(mb);
            else if (c is BoxCollider2D box) colliders.Remove(box);
            else if (c is Camera cam) cameras.Remove(cam);
        }

        internal static int SortingOrder(GameObject go)
        {
            var r = go.GetComponentsInChildren<Renderer>();
            return r.Length > 0 ? r[0].sortingOrder : 0;
        }

        // ---------- frames ----------

        /// <summary>One frame: Start for scripts that have not started, Update for all, then the end of the frame.</summary>
        public static void Frame()
        {
            var now = behaviours.ToArray();
            foreach (var mb in now)
                if (!mb.started && Runs(mb)) { mb.started = true; mb.start?.Invoke(); }
            foreach (var mb in now)
                if (mb.started && Runs(mb)) mb.update?.Invoke();
            EndOfFrame();
        }

        static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.awoken && mb.gameObject.active;

        static void EndOfFrame()
        {
            foreach (var obj in destroyQueue.ToArray())
            {
                if (obj is GameObject go) Remove(go);
                else if (obj is Component c && !c.destroyed && !(c is Transform))
                {
                    if (c is MonoBehaviour mb && mb.awoken && c.gameObject.active) mb.onDisable?.Invoke();
                    c.gameObject.components.Remove(c);
                    Unregister(c);
                }
            }
            destroyQueue.Clear();
            foreach (var op in loading.ToArray())
            {
                if (op.loaded < 0.9f) op.loaded = Math.Min(0.9f, op.loaded + 0.3f);
                else if (op.allowSceneActivation) { op.loaded = 1f; loading.Remove(op); pendingScene = op.scene; }
            }
            if (pendingScene >= 0)
            {
                int index = pendingScene;
                pendingScene = -1;
                LoadScene(index);
            }
        }

        /// <summary>Frames for that much game time, one at least.</summary>
        public static void Wait(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Round(seconds / Time.FrameStep));
            for (int i = 0; i < frames && !quitRequested; i++) Frame();
        }

        // ---------- the mouse and the UI ----------

        /// <summary>Puts the mouse over a world point, through the camera whose view holds it (the main camera otherwise).</summary>
        internal static void PointAt(float x, float y)
        {
            for (int i = cameras.Count - 1; i >= 0; i--)
            {
                var cam = cameras[i];
                if (cam == Camera.mainCamera || !cam.gameObject.active) continue;
                if (cam.WorldToScreen(x, y, out var screen)) { Input.mouse = screen; return; }
            }
            Camera.main?.WorldToScreen(x, y, out Input.mouse);
        }

        /// <summary>The mouse arrives over the point in one frame and presses in the next.</summary>
        public static void Down(float x, float y) { Move(x, y); Input.held = Input.pressed = true; Frame(); Input.pressed = false; }
        public static void Move(float x, float y) { PointAt(x, y); Frame(); }
        public static void Up(float x, float y) { PointAt(x, y); Input.held = false; Input.released = true; Frame(); Input.released = false; }
        public static void Click(float x, float y) { Down(x, y); Up(x, y); }

        /// <summary>The text goes into the InputField that is shown, and its edit ends.</summary>
        public static bool Type(string text)
        {
            InputField field = null;
            foreach (var go in objects)
                if (go.active) field = go.GetComponentsInChildren<InputField>() is { Length: > 0 } f ? f[0] : field;
            if (field == null) return false;
            field.text = text;
            field.onEndEdit.Invoke(text);
            Frame();
            return true;
        }

        static T Named<T>(string name)
        {
            foreach (var go in objects)
                if (go.active && go.name == name && go.GetComponentsInChildren<T>() is { Length: > 0 } found) return found[0];
            return default;
        }

        public static bool Toggle(string name)
        {
            var toggle = Named<Toggle>(name);
            if (toggle == null) return false;
            toggle.isOn = !toggle.isOn;
            Frame();
            return true;
        }

        public static bool Slide(string name, float value)
        {
            var slider = Named<Slider>(name);
            if (slider == null) return false;
            slider.value = value;
            Frame();
            return true;
        }

        /// <summary>Active scene objects by name, for the start and the tests to find what to click.</summary>
        public static List<GameObject> Find(Func<GameObject, bool> match)
        {
            var found = new List<GameObject>();
            foreach (var go in objects) if (go.active && match(go)) found.Add(go);
            return found;
        }

        /// <summary>
        /// The screen as text: each active object (position, scale, turn, alpha, sprite, a Slider's value, an
        /// AudioSource's volume and mute), and every shown Text with its string.
        /// </summary>
        public static void Show(TextWriter output)
        {
            foreach (var go in objects)
            {
                if (!go.active) continue;
                var p = go.transform.localPosition; var s = go.transform.localScale;
                string line = $"{go.name} at ({p.x:0.#}, {p.y:0.#}) scale ({s.x:0.##}, {s.y:0.##})";
                var r = go.GetComponentsInChildren<Renderer>();
                if (r.Length > 0) line += $" alpha {r[0].material.color.a:0.##}";
                if (r.Length > 0 && r[0] is SpriteRenderer sr && sr.sprite != null) line += $" sprite {sr.sprite.name}";
                float turn = go.transform.localEulerAngles.z;
                if (turn != 0) line += $" turn {turn:0.#}";
                foreach (var g in go.GetComponentsInChildren<Graphic>())
                {
                    line += $" alpha {g.color.a:0.##}";
                    if (g is Text t && t.color.a > 0 && !string.IsNullOrWhiteSpace(t.text)) line += $" text \"{t.text}\"";
                }
                foreach (var f in go.GetComponentsInChildren<InputField>()) line += $" input \"{f.text}\"";
                foreach (var v in go.GetComponentsInChildren<Slider>()) line += $" value {v.value:0.##}";
                foreach (var a in go.GetComponentsInChildren<AudioSource>()) line += $" volume {a.volume:0.##}" + (a.mute ? " muted" : "");
                output.WriteLine(line);
            }
        }
    }
}
