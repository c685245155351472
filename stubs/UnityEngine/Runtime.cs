// Stand-in for the Unity engine: application, screen, time, input, cameras, 2D physics, rendering, audio, scenes.
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public static class Application
    {
        public static string persistentDataPath => Player.saveFolder;
        public static void Quit() => Player.quitRequested = true;
    }

    public struct Resolution
    {
        public int width, height, refreshRate;
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 2048;
        public static int height { get; internal set; } = 1152;
        public static bool fullScreen { get; set; }
        /// <summary>
        /// Always 2048 by 1152 at 60 Hz, even after SetResolution, unlike Unity, which reports the
        /// display's current mode.
        /// </summary>
        public static Resolution currentResolution => new Resolution { width = 2048, height = 1152, refreshRate = 60 };
        public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; Screen.height = height; fullScreen = fullscreen; }
        /// <summary>
        /// The preferred refresh rate is ignored, unlike Unity, which asks the display for it.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) => SetResolution(width, height, fullscreen);
    }

    public static class Time
    {
        internal const float FrameStep = 1f / 60f;
        /// <summary>
        /// A fixed 1/60 second every frame, unlike Unity, which gives the measured length of the
        /// last frame.
        /// </summary>
        public static float deltaTime => FrameStep;
    }

    public static class Input
    {
        internal static Vector3 mouse;
        internal static bool held, pressed, released;
        internal static Vector2 scroll;
        public static Vector3 mousePosition => mouse;
        public static Vector2 mouseScrollDelta => scroll;
        /// <summary>
        /// Only button 0 can ever be held, pressed or released here, while Unity also reports the
        /// right and middle buttons.
        /// </summary>
        public static bool GetMouseButton(int button) => button == 0 && held;
        public static bool GetMouseButtonDown(int button) => button == 0 && pressed;
        public static bool GetMouseButtonUp(int button) => button == 0 && released;
    }

    public class Camera : Behaviour
    {
        internal static Camera mainCamera;
        public static Camera main => mainCamera != null ? mainCamera : null;

        public float orthographicSize = 5f;
        public Rect rect = new Rect(0, 0, 1, 1);
        Matrix4x4? custom;

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (custom.HasValue) return custom.Value;
                float aspect = rect.width * Screen.width / (rect.height * Screen.height);
                return new Matrix4x4 { m00 = 1f / (aspect * orthographicSize), m11 = 1f / orthographicSize };
            }
            set => custom = value;
        }

        float HalfWidth => 1f / projectionMatrix.m00;
        float HalfHeight => custom.HasValue && custom.Value.m11 != 0 ? 1f / custom.Value.m11 : orthographicSize;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float vx = (position.x - rect.x * Screen.width) / (rect.width * Screen.width);
            float vy = (position.y - rect.y * Screen.height) / (rect.height * Screen.height);
            Vector3 at = transform.localPosition;
            return new Vector3(at.x + (2 * vx - 1) * HalfWidth, at.y + (2 * vy - 1) * HalfHeight, 0);
        }

        /// <summary>The screen point that this camera maps onto the world point, and whether the point is in its view.</summary>
        internal bool WorldToScreen(float x, float y, out Vector3 screen)
        {
            Vector3 at = transform.localPosition;
            float vx = ((x - at.x) / HalfWidth + 1) / 2, vy = ((y - at.y) / HalfHeight + 1) / 2;
            screen = new Vector3((rect.x + vx * rect.width) * Screen.width, (rect.y + vy * rect.height) * Screen.height, 0);
            return vx >= 0 && vx <= 1 && vy >= 0 && vy <= 1;
        }
    }

    public class Collider2D : Behaviour { }

    /// <summary>A box of 100 x 100 world units times the object's scale, centred on the object.</summary>
    public class BoxCollider2D : Collider2D
    {
        internal const float Size = 100f;
        internal bool Holds(Vector2 p)
        {
            Vector3 at = transform.localPosition, scale = transform.localScale;
            return System.Math.Abs(p.x - at.x) <= Size * System.Math.Abs(scale.x) / 2 && System.Math.Abs(p.y - at.y) <= Size * System.Math.Abs(scale.y) / 2;
        }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
    }

    public static class Physics2D
    {
        /// <summary>Every collider on an active scene object whose box holds the point, the topmost first.</summary>
        public static RaycastHit2D[] RaycastAll(Vector2 origin, Vector2 direction)
        {
            // The direction is ignored and only colliders whose box holds the origin point are
            // hit, ordered by higher sorting order first and then by the later-entered object
            // first, whereas Unity casts along the direction and sorts hits by distance.
            var hits = new List<BoxCollider2D>();
            foreach (var c in Player.colliders)
                if (c.gameObject.active && c.Holds(origin)) hits.Add(c);
            hits.Sort((a, b) =>
            {
                int byOrder = Player.SortingOrder(b.gameObject).CompareTo(Player.SortingOrder(a.gameObject));
                return byOrder != 0 ? byOrder : b.gameObject.order.CompareTo(a.gameObject.order);
            });
            var result = new RaycastHit2D[hits.Count];
            for (int i = 0; i < hits.Count; i++) result[i] = new RaycastHit2D { collider = hits[i] };
            return result;
        }
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        Material own;
        public Material material { get => own ??= new Material(); set => own = value; }
        public int sortingOrder;
        public string sortingLayerName = "Default";

        internal override Component CopyFor(GameObject clone)
        {
            var copy = (Renderer)base.CopyFor(clone);
            if (own != null) copy.own = new Material { color = own.color };
            return copy;
        }
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class AudioClip : Object { }

    /// <summary>Keeps its state; there is no sound device, so nothing is heard.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;
        public bool mute;
        public void Play() { }
        public void Stop() { }
    }

    public class AsyncOperation
    {
        internal int scene;
        internal float loaded;
        public float progress => loaded;
        public bool allowSceneActivation { get; set; } = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        /// <summary>Takes effect at the end of the frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Player.pendingScene = sceneBuildIndex;

        /// <summary>Progress climbs to 0.9 over a few frames and stops there while allowSceneActivation is false.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode)
        {
            var op = new AsyncOperation { scene = sceneBuildIndex };
            Player.loading.Add(op);
            return op;
        }
    }
}
