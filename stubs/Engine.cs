// The engine stand-in's own driver, not engine API: it registers scene builders, loads scenes, runs
// frames with the input given for them and writes the log. The player (example/) and the tests both
// run the game through it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly string[] callbackNames = { "Start", "Update", "LateUpdate", "OnGUI" };
        static readonly Dictionary<Type, MethodInfo[]> callbacks = new Dictionary<Type, MethodInfo[]>();
        static readonly Dictionary<string, (string name, Action build)> scenes = new Dictionary<string, (string, Action)>(StringComparer.OrdinalIgnoreCase);
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static bool quitRequested;
        static string pendingScene;
        static string lastLine;
        static int lastCount;

        /// <summary>Seconds of one frame before timeScale: 60 frames a second unless a test says otherwise.</summary>
        public static float FrameStep = 1f / 60f;
        public static TextWriter Output = Console.Out;
        public static string SceneName { get; private set; }
        public static bool QuitRequested { get { return quitRequested; } }
        public static IReadOnlyList<GameObject> Objects { get { return objects; } }

        public static IReadOnlyList<Component> ComponentsOf(GameObject gameObject) { return gameObject.components; }

        public static void Register(string name, Action build) { scenes[name] = (name, build); }

        /// <summary>Drops every object of the current scene and builds the named one. Static fields keep their values.</summary>
        public static void Load(string name)
        {
            objects.Clear();
            behaviours.Clear();
            Time.time = 0f;
            SceneName = scenes[name].name;
            Log("Loaded scene " + SceneName);
            scenes[name].build();
        }

        internal static void RequestLoad(string name)
        {
            if (scenes.ContainsKey(name)) pendingScene = name;
            else Log("Scene '" + name + "' couldn't be loaded: no scene has that name");
        }

        /// <summary>
        /// Runs one frame: Start where due, then every Update, LateUpdate and OnGUI, each on enabled
        /// behaviours of active objects in the order they were added; then a requested scene loads.
        /// Returns whether one did.
        /// </summary>
        public static bool Frame(Vector3? click = null, KeyCode key = KeyCode.None, float vertical = 0f, float horizontal = 0f)
        {
            Input.mouseUp = click.HasValue;
            if (click.HasValue) Input.mousePosition = click.Value;
            Input.keyUp = key;
            Input.vertical = vertical;
            Input.horizontal = horizontal;
            Time.unscaledDeltaTime = FrameStep;
            Time.deltaTime = FrameStep * Time.timeScale;
            Time.time += Time.deltaTime;
            for (int callback = 0; callback < callbackNames.Length; callback++)
                for (int i = 0; i < behaviours.Count; i++)
                    Call(behaviours[i], callback);
            Input.mouseUp = false;
            Input.keyUp = KeyCode.None;
            Input.vertical = Input.horizontal = 0f;
            if (pendingScene == null) return false;
            string next = pendingScene;
            pendingScene = null;
            Load(next);
            return true;
        }

        static void Call(MonoBehaviour behaviour, int callback)
        {
            if (!behaviour.enabled || !behaviour.gameObject.activeInHierarchy) return;
            if (!callbacks.TryGetValue(behaviour.GetType(), out MethodInfo[] methods))
            {
                methods = Array.ConvertAll(callbackNames, name => behaviour.GetType().GetMethod(name,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null));
                callbacks[behaviour.GetType()] = methods;
            }
            if (!behaviour.started)
            {
                behaviour.started = true;
                Invoke(behaviour, methods[0]);
            }
            if (callback > 0) Invoke(behaviour, methods[callback]);
        }

        /// <summary>As the engine does, an exception in a script is logged and the frame goes on.</summary>
        static void Invoke(MonoBehaviour behaviour, MethodInfo method)
        {
            if (method == null) return;
            try { method.Invoke(behaviour, null); }
            catch (TargetInvocationException e) { Log(e.InnerException.GetType().Name + ": " + e.InnerException.Message + " in " + behaviour.GetType().Name + "." + method.Name); }
        }

        /// <summary>Writes a log line; a run of identical lines is written once, with its count, when it ends.</summary>
        public static void Log(string line)
        {
            if (line == lastLine)
            {
                lastCount++;
                return;
            }
            FlushLog();
            lastLine = line;
            lastCount = 1;
        }

        public static void FlushLog()
        {
            if (lastLine == null) return;
            Output.WriteLine(lastCount > 1 ? lastLine + "  (x" + lastCount + ")" : lastLine);
            lastLine = null;
        }

        public static void LoadPrefs(string path)
        {
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int split = line.LastIndexOf('=');
                if (split > 0 && int.TryParse(line.Substring(split + 1), out int value)) PlayerPrefs.values[line.Substring(0, split)] = value;
            }
        }

        public static void SavePrefs(string path)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, int> pair in PlayerPrefs.values) lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(path, lines);
        }

        /// <summary>Puts the engine back as a new run finds it: no scene, empty prefs, time running, nothing logged.</summary>
        public static void Reset()
        {
            objects.Clear();
            behaviours.Clear();
            PlayerPrefs.values.Clear();
            pendingScene = lastLine = SceneName = null;
            quitRequested = false;
            FrameStep = 1f / 60f;
            Time.timeScale = 1f;
            Time.time = 0f;
            QualitySettings.SetQualityLevel(0);
            RenderSettings.ambientLight = default(Color);
            AudioListener.volume = 1f;
        }
    }
}
