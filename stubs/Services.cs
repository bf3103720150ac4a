// Stand-in for Unity's static services: Time, Input, PlayerPrefs (in memory), Application (scene
// loading through Host), Physics.RaycastAll, GUI, Handheld and Debug. What would reach a screen, a
// player or a log is recorded in Host.
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
    // deltaTime and time are scaled by timeScale.
    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
        public static float timeScale = 1;
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
    }

    public enum KeyCode
    {
        Escape = 27
    }

    // Touches and keys that the host gives hold for one frame.
    public static class Input
    {
        internal static Touch[] current = new Touch[0];
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static int touchCount { get { return current.Length; } }
        public static Touch[] touches { get { return current; } }

        public static bool GetKeyDown(KeyCode key)
        {
            return keys.Contains(key);
        }
    }

    // Kept in memory; a missing key reads 0.
    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }
    }

    public class AsyncOperation
    {
        public float progress { get; internal set; }
    }

    // A load takes effect at the end of the frame; the scene indices follow Host.scenes.
    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            Host.loading = name;
        }

        public static void LoadLevel(int index)
        {
            LoadLevel(Host.scenes[index]);
        }

        // Progress rises over a few frames before the scene is loaded.
        public static AsyncOperation LoadLevelAsync(string name)
        {
            Host.asyncScene = name;
            return Host.async = new AsyncOperation();
        }

        public static void Quit()
        {
            Host.quit = true;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public Rigidbody rigidbody;
    }

    public static class Physics
    {
        // Every active collider whose sphere the ray crosses within the distance.
        public static RaycastHit[] RaycastAll(Vector3 origin, Vector3 direction, float distance)
        {
            Vector3 ray = Vector3.Normalize(direction);
            List<RaycastHit> hits = new List<RaycastHit>();
            foreach (GameObject g in Host.scene)
            {
                Collider c = g.GetComponent<Collider>();
                if (!g.activeInHierarchy || c == null)
                    continue;
                Vector3 to = g.transform.position - origin;
                float along = Vector3.Dot(to, ray);
                Vector3 aside = to - ray * along;
                if (along >= 0 && along <= distance && Vector3.Dot(aside, aside) <= c.radius * c.radius)
                    hits.Add(new RaycastHit { collider = c, rigidbody = g.GetComponent<Rigidbody>() });
            }
            return hits.ToArray();
        }
    }

    public static class GUI
    {
        public static void Box(Rect position, string text)
        {
            Host.boxes.Add(text);
        }
    }

    public enum FullScreenMovieControlMode
    {
        Full,
        Minimal,
        CancelOnInput,
        Hidden
    }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Host.movies.Add(path + " " + controlMode);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Host.log.Add(message + "");
        }
    }
}
