// The host side of the stand-in: the part of the Unity player that runs the scenes. The example
// and the tests give it the build order and a call back that builds a scene, touch the screen,
// press keys and run frames, and read what the stand-ins recorded. Not a Unity class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace StandIn
{
    public static class Host
    {
        // The build order: scene names by index.
        public static readonly List<string> scenes = new List<string> { "intromovie", "intro", "arcademode" };

        // Builds the objects of a scene by name, as Unity loads them from its scene file.
        public static Action<string> build;

        // The screen in pixels; a GUI texture's position and scale are fractions of it.
        public const float width = 800, height = 480;

        // What the stand-ins recorded: Debug.Log lines and exceptions, movies played, ads shown per
        // zone, clips played, GUI boxes drawn this frame, and whether the game quit.
        public static readonly List<string> log = new List<string>();
        public static readonly List<string> movies = new List<string>();
        public static readonly Dictionary<string, int> ads = new Dictionary<string, int>();
        public static readonly List<(AudioClip clip, Vector3 position)> sounds = new List<(AudioClip, Vector3)>();
        public static readonly List<string> boxes = new List<string>();
        public static bool quit;

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Object> destroying = new List<Object>();
        internal static string loading, asyncScene;
        internal static AsyncOperation async;
        static readonly List<Routine> routines = new List<Routine>();
        static Touch[] touches = new Touch[0];
        static int frame;

        sealed class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public Coroutine handle = new Coroutine();
            public object wait;
            public float left;
            public int frame;
        }

        static Host()
        {
            for (int level = 1; level <= 10; level++)
                scenes.Add("level " + level);
        }

        // A prefab: an object kept out of the scene, never updated or found, only copied.
        public static GameObject Prefab(string name)
        {
            return new GameObject(name, false);
        }

        // Loads a scene at once, as the player does at start.
        public static void Load(string name)
        {
            foreach (GameObject g in scene.ToArray())
                Remove(g);
            routines.Clear();
            loading = asyncScene = null;
            async = null;
            Application.loadedLevel = scenes.IndexOf(name);
            Application.loadedLevelName = name;
            build(name);
        }

        // A touch that begins at this screen point on the next frame.
        public static void Tap(Vector2 point)
        {
            touches = new[] { new Touch { phase = TouchPhase.Began, position = point } };
        }

        // The centre of an object's GUI texture on the screen.
        public static Vector2 Centre(GameObject g)
        {
            Rect inset = g.guiTexture.pixelInset;
            return new Vector2(g.transform.position.x * width + inset.x + inset.width / 2,
                               g.transform.position.y * height + inset.y + inset.height / 2);
        }

        // A key pressed down on the next frame.
        public static void Key(KeyCode key)
        {
            Input.keys.Add(key);
        }

        // One frame of the given seconds: Start where due, Update, coroutines, OnGUI, then what
        // waits for the end of the frame (destroys, scene loads).
        public static void Frame(float seconds)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;
            Input.current = touches;
            touches = new Touch[0];
            boxes.Clear();
            List<MonoBehaviour> scripts = new List<MonoBehaviour>();
            foreach (GameObject g in scene.ToArray())
                foreach (Component c in g.components)
                    if (c is MonoBehaviour script)
                        scripts.Add(script);
            foreach (MonoBehaviour s in scripts)
                if (Runs(s) && !s.started)
                {
                    s.started = true;
                    Call(s, "Start");
                }
            foreach (MonoBehaviour s in scripts)
                if (Runs(s) && s.started)
                    Call(s, "Update");
            foreach (Routine r in routines.ToArray())
                Resume(r);
            foreach (MonoBehaviour s in scripts)
                if (Runs(s) && s.started)
                    Call(s, "OnGUI");
            Input.current = new Touch[0];
            Input.keys.Clear();
            foreach (Object o in destroying.ToArray())
                Remove(o);
            destroying.Clear();
            if (async != null && (async.progress = Math.Min(1, async.progress + 0.25f)) >= 1)
                loading = asyncScene;
            if (loading != null)
                Load(loading);
        }

        public static void Reset(int seed = 1)
        {
            foreach (GameObject g in scene.ToArray())
                Remove(g);
            routines.Clear();
            destroying.Clear();
            loading = asyncScene = null;
            async = null;
            touches = new Touch[0];
            Input.keys.Clear();
            PlayerPrefs.values.Clear();
            Time.time = Time.deltaTime = 0;
            Time.timeScale = 1;
            UnityEngine.Random.generator = new System.Random(seed);
            UnityEngine.Advertisements.Advertisement.initialized = false;
            log.Clear();
            movies.Clear();
            ads.Clear();
            sounds.Clear();
            boxes.Clear();
            quit = false;
        }

        static bool Runs(MonoBehaviour s)
        {
            return !s.destroyed && s.enabled && s.gameObject.activeInHierarchy;
        }

        // Calls a message method, private or public; one that returns IEnumerator runs as a
        // coroutine. An exception is logged and the frame goes on, as in Unity.
        internal static void Call(Component target, string methodName, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null)
                return;
            try
            {
                if (method.Invoke(target, method.GetParameters().Length == 0 ? null : args) is IEnumerator routine)
                    Run((MonoBehaviour)target, routine);
            }
            catch (TargetInvocationException e)
            {
                log.Add(target.GetType().Name + "." + methodName + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        internal static Coroutine Run(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            if (Step(r))
                routines.Add(r);
            return r.handle;
        }

        // Runs the routine up to its next yield; false once it has ended.
        static bool Step(Routine r)
        {
            try
            {
                if (r.body.MoveNext())
                {
                    r.wait = r.body.Current;
                    r.left = r.wait is WaitForSeconds w ? w.seconds : 0;
                    r.frame = frame;
                    return true;
                }
            }
            catch (Exception e)
            {
                log.Add(r.owner.GetType().Name + " coroutine: " + e.GetType().Name + ": " + e.Message);
            }
            r.handle.done = true;
            return false;
        }

        // A routine resumes on a later frame than its yield, once its wait is over; it stops with
        // its object.
        static void Resume(Routine r)
        {
            if (r.owner.destroyed || !r.owner.gameObject.activeInHierarchy)
            {
                routines.Remove(r);
                return;
            }
            if (r.frame == frame)
                return;
            if (r.wait is WaitForSeconds && (r.left -= Time.deltaTime) > 0)
                return;
            if (r.wait is Coroutine c && !c.done)
                return;
            if (!Step(r))
                routines.Remove(r);
        }

        static void Remove(Object o)
        {
            o.destroyed = true;
            if (o is Component c)
                c.gameObject.components.Remove(c);
            if (o is GameObject g)
            {
                foreach (Component part in g.components)
                    part.destroyed = true;
                scene.Remove(g);
                foreach (GameObject child in scene.ToArray())
                    if (ReferenceEquals(child.transform.parent, g.transform))
                        Remove(child);
            }
        }
    }
}
