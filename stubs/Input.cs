// Stand-in for the engine's Input, Time, Application and PlayerPrefs: the player (example/) and the
// tests set the input for each frame through Engine.Frame.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { None, Escape, Space, Return }

    public static class Input
    {
        internal static bool mouseUp;
        internal static KeyCode keyUp;
        internal static float vertical, horizontal;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
        public static bool GetKeyUp(KeyCode key) { return key != KeyCode.None && key == keyUp; }

        public static float GetAxis(string axisName)
        {
            return axisName == "Vertical" ? vertical : axisName == "Horizontal" ? horizontal : 0f;
        }
    }

    public static class Time
    {
        /// <summary>The frame's step times timeScale, fixed when the frame begins.</summary>
        public static float deltaTime { get; internal set; }
        /// <summary>The frame's step, whatever timeScale is.</summary>
        public static float unscaledDeltaTime { get; internal set; }
        /// <summary>Scaled time since the scene loaded.</summary>
        public static float time { get; internal set; }
        public static float timeScale { get; set; } = 1f;
    }

    public static class Application
    {
        /// <summary>Loads the named scene (case-blind) at the end of the current frame.</summary>
        public static void LoadLevel(string name) { Engine.RequestLoad(name); }

        public static void Quit() { Engine.quitRequested = true; }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static int GetInt(string key, int defaultValue) { return values.TryGetValue(key, out int value) ? value : defaultValue; }
        public static void SetInt(string key, int value) { values[key] = value; }
    }
}
