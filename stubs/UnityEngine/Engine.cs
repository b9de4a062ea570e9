// Stand-in for the Unity engine, not the engine: the engine's own part, which the start (example/) and the tests drive.
// The host makes the scene's objects, sets the input, runs frames and delivers hits with SendMessage("OnTriggerEnter", collider).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static readonly List<string> log = new List<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static readonly HashSet<string> keys = new HashSet<string>();
        public static readonly List<Touch> touches = new List<Touch>();
        // Button texts to click in the next frame; what the last frame showed.
        public static readonly List<string> clicks = new List<string>();
        public static readonly List<string> buttons = new List<string>();
        public static readonly List<string> labels = new List<string>();
        public static readonly List<Color> drawn = new List<Color>();

        internal static HashSet<string> lastKeys = new HashSet<string>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> doomed = new List<Object>();
        internal static double time, levelTime;
        internal static int frame;
        internal static int nextLevel = -1;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // An object outside the scene: it does not run, its clones do.
        public static GameObject Prefab(string name) => new GameObject(name, false);

        public static List<T> All<T>() => objects.SelectMany(o => o.components).OfType<T>().ToList();

        public static void Frame(float dt)
        {
            frame++;
            Time.deltaTime = dt * Time.timeScale;
            time += Time.deltaTime;
            var scripts = All<MonoBehaviour>();
            foreach (var script in scripts)
                if (!script.started)
                {
                    script.started = true;
                    // Awake, Main and Start run here in a row, at the first frame that finds the
                    // script; Unity calls Awake when the object is created.
                    Call(script, "Awake");
                    Call(script, "Main");
                    Call(script, "Start");
                }
            foreach (var script in scripts)
                Call(script, "Update");
            Sweep();
            foreach (var coroutine in coroutines.ToList())
                if (coroutine.owner.alive && coroutine.frame < frame && time >= coroutine.resumeAt - 1e-6)
                    coroutine.Step();
            labels.Clear();
            buttons.Clear();
            drawn.Clear();
            // OnGUI runs once per frame here; Unity calls it at least twice per frame, for layout
            // and for each repaint or input event.
            foreach (var script in scripts)
                Call(script, "OnGUI");
            clicks.Clear();
            lastKeys = new HashSet<string>(keys);
            Sweep();
            if (nextLevel >= 0)
            {
                objects.Clear();
                Application.loadedLevel = nextLevel;
                nextLevel = -1;
                levelTime = time;
            }
            coroutines.RemoveAll(c => !c.owner.alive);
        }

        // Puts the engine back to its start.
        public static void Reset()
        {
            objects.Clear(); log.Clear(); axes.Clear(); keys.Clear(); lastKeys.Clear(); touches.Clear();
            clicks.Clear(); buttons.Clear(); labels.Clear(); drawn.Clear(); coroutines.Clear(); doomed.Clear();
            PlayerPrefs.values.Clear();
            time = levelTime = 0;
            frame = 0;
            nextLevel = -1;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            Application.loadedLevel = 0;
            Application.targetFrameRate = -1;
            Screen.width = 960;
            Screen.height = 540;
            AudioListener.volume = 1;
            GUI.color = new Color(1, 1, 1, 1);
        }

        // Destroyed objects go after the Update loop and at the end of the frame, as in Unity.
        static void Sweep()
        {
            foreach (var obj in doomed)
            {
                if (obj is GameObject gameObject)
                    objects.Remove(gameObject);
                else if (obj is Component component)
                    component.gameObject.components.Remove(component);
            }
            doomed.Clear();
        }

        static void Call(MonoBehaviour script, string name)
        {
            var key = (script.GetType(), name);
            if (!methods.TryGetValue(key, out var method))
                methods[key] = method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            try
            {
                method?.Invoke(script, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException);
            }
        }
    }
}
