// Stand-in for the engine's player: the object list, the player loop (Awake, Start, Update,
// coroutines), game time, scene loading and quitting. The host calls Engine; the scripts call
// Time, Application, Debug, PlayerPrefs and Random.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static bool loading;
        static Action buildScene;
        static string pendingScene;

        /// <summary>The one scene: its name, build index 0, and the code that builds it.</summary>
        public static string SceneName { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static int FrameCount { get; private set; }
        /// <summary>Exceptions thrown by the scripts' callbacks, as the engine would log them.</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        public static IReadOnlyList<GameObject> Objects => objects.Where(o => !o.destroyed).ToList();
        public static IReadOnlyList<Component> Components => components.Where(c => !c.destroyed).ToList();

        public static void RegisterScene(string name, Action build)
        {
            SceneName = name;
            buildScene = build;
        }

        /// <summary>Destroys every object and builds the scene again; Awake runs once it is built.</summary>
        public static void LoadScene()
        {
            foreach (var o in objects) o.destroyed = true;
            foreach (var c in components) c.destroyed = true;
            objects.Clear();
            components.Clear();
            coroutines.Clear();
            QuitRequested = false;
            loading = true;
            try { buildScene(); }
            finally { loading = false; }
            foreach (var o in objects.ToList())
                if (o.transform.parent == null && o.activeInHierarchy) AwakeUnder(o);
        }

        internal static void RequestLoad(string name) => pendingScene = name;

        internal static void AwakeUnder(GameObject root)
        {
            if (loading) return;
            foreach (var t in root.transform.ActiveSubtree().ToList())
                foreach (var mb in t.gameObject.components.OfType<MonoBehaviour>().ToList())
                    if (!mb.awoken && !mb.destroyed)
                    {
                        mb.awoken = true;
                        Call(mb, "Awake");
                    }
        }

        /// <summary>One frame: Start where due, Update, then the coroutines; then a pending scene load.</summary>
        public static void Frame()
        {
            var live = components.OfType<MonoBehaviour>().Where(Runs).ToList();
            foreach (var mb in live)
                if (!mb.started && Runs(mb))
                {
                    mb.started = true;
                    Call(mb, "Start");
                }
            foreach (var mb in live)
                if (mb.started && Runs(mb)) Call(mb, "Update");
            foreach (var co in coroutines.ToList())
                if (!co.done && Time.time >= co.wakeAt) Step(co);
            coroutines.RemoveAll(c => c.done);
            Time.time += Time.deltaTime;
            FrameCount++;
            Input.EndFrame();
            if (pendingScene != null)
            {
                pendingScene = null;
                LoadScene();
            }
        }

        static bool Runs(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner, routine = routine };
            Step(co);
            if (!co.done) coroutines.Add(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            if (co.owner.destroyed) { co.done = true; return; }
            try
            {
                if (!co.routine.MoveNext()) { co.done = true; return; }
            }
            catch (Exception e)
            {
                co.done = true;
                Report(e);
                return;
            }
            co.wakeAt = co.routine.Current is WaitForSeconds w ? Time.time + w.seconds - 1e-4f : Time.time + Time.deltaTime / 2;
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static void Call(MonoBehaviour mb, string name)
        {
            var key = (mb.GetType(), name);
            if (!methods.TryGetValue(key, out var m))
            {
                for (var t = mb.GetType(); m == null && t != null; t = t.BaseType)
                    m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methods[key] = m;
            }
            if (m == null) return;
            try { m.Invoke(mb, null); }
            catch (TargetInvocationException e) { Report(e.InnerException); }
        }

        /// <summary>Logs an exception from a script the way the engine does, and goes on.</summary>
        public static void Report(Exception e)
        {
            Errors.Add(e);
            Console.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n').FirstOrDefault()?.Trim());
        }
    }

    public static class Time
    {
        /// <summary>
        /// Both delta times are fixed at 1/60 second in this stub, so game time grows by exactly
        /// that much each Frame. Unity measures them from the real frame times.
        /// </summary>
        public static float deltaTime => 1f / 60f;
        public static float smoothDeltaTime => 1f / 60f;
        public static float time { get; internal set; }
    }

    public static class Application
    {
        /// <summary>
        /// Quit here only sets QuitRequested, which the host's read loop and Frames check. Unity's
        /// player closes the application.
        /// </summary>
        public static void Quit() => Engine.QuitRequested = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    public static class Random
    {
        static readonly System.Random rng = new System.Random();
        public static int Range(int min, int max) => min >= max ? min : rng.Next(min, max);
    }

    /// <summary>Kept in the file PlayerPrefs.txt in the working directory, one key=value a line.</summary>
    public static class PlayerPrefs
    {
        static string FilePath => Path.Combine(Directory.GetCurrentDirectory(), "PlayerPrefs.txt");

        static Dictionary<string, string> Read() => File.Exists(FilePath)
            ? File.ReadAllLines(FilePath).Where(l => l.Contains('=')).ToDictionary(l => l[..l.IndexOf('=')], l => l[(l.IndexOf('=') + 1)..])
            : new Dictionary<string, string>();

        public static bool HasKey(string key) => Read().ContainsKey(key);
        public static int GetInt(string key) => Read().TryGetValue(key, out var v) && int.TryParse(v, out int i) ? i : 0;

        public static void SetInt(string key, int value)
        {
            var all = Read();
            all[key] = value.ToString();
            File.WriteAllLines(FilePath, all.Select(p => p.Key + "=" + p.Value));
        }

        /// <summary>
        /// Save does nothing here because SetInt already rewrites the file on every call. Unity
        /// keeps changes in memory until Save or a normal quit writes them.
        /// </summary>
        public static void Save() { }
    }
}
