// Stand-in for the Unity engine, not the engine: its static services, fed by the host (Engine).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float time => (float)Engine.time;
        public static float deltaTime { get; internal set; }
        public static float timeSinceLevelLoad => (float)(Engine.time - Engine.levelTime);
        public static float timeScale { get; set; } = 1;
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 deltaPosition;
    }

    public static class Input
    {
        public static int touchCount => Engine.touches.Count;
        public static Touch GetTouch(int index) => Engine.touches[index];
        public static float GetAxis(string axisName) => Engine.axes.TryGetValue(axisName, out var value) ? value : 0;
        public static bool GetKey(string name) => Engine.keys.Contains(name);
        public static bool GetKeyDown(string name) => GetKey(name) && !Engine.lastKeys.Contains(name);
        public static bool GetKeyUp(string name) => !GetKey(name) && Engine.lastKeys.Contains(name);
    }

    public static class GUI
    {
        static readonly GUISkin defaultSkin = new GUISkin();
        static GUISkin current = defaultSkin;

        // Null gives the default skin.
        public static GUISkin skin { get => current; set => current = value ?? defaultSkin; }
        public static Color color = new Color(1, 1, 1, 1);

        // True when the host clicked a button with this text for this frame.
        public static bool Button(Rect position, string text)
        {
            Engine.buttons.Add(text);
            return Engine.clicks.Contains(text);
        }

        public static void Label(Rect position, string text) => Engine.labels.Add(text);
        /// <summary>
        /// Nothing is drawn: only the current GUI.color is recorded, and the rectangle and texture
        /// are ignored, unlike Unity.
        /// </summary>
        public static void DrawTexture(Rect position, Texture image) => Engine.drawn.Add(color);
    }

    public static class Screen
    {
        /// <summary>
        /// Plain settable fields here; Unity's Screen.width and height are read-only and report the
        /// real window size.
        /// </summary>
        public static int width = 960;
        public static int height = 540;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for this process; Unity's PlayerPrefs keep them between runs.
        /// </summary>
        internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public static int GetInt(string key) => values.TryGetValue(key, out var value) && value is int i ? i : 0;
        public static float GetFloat(string key) => values.TryGetValue(key, out var value) && value is float f ? f : 0;
        public static void SetInt(string key, int value) => values[key] = value;
        public static void SetFloat(string key, float value) => values[key] = value;
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }
        public static int targetFrameRate = -1;

        // Loads at the end of the frame.
        public static void LoadLevel(int index) => Engine.nextLevel = index;
    }

    public static class Debug
    {
        public static void Log(object message) => Engine.log.Add(message?.ToString());
        public static void LogError(object message) => Engine.log.Add("Error: " + message);
    }
}
