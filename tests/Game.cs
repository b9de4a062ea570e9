using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh engine and the game's shared state as it was at load,
// builds its scene from the game's scripts, runs frames and delivers hits as the engine would.
public abstract class Game
{
    /// <summary>
    /// Every settable static field of the game's assembly, read once on first use. Generic type
    /// definitions are skipped since their statics cannot be read, and const and readonly fields
    /// cannot be written back. Tests share these statics and the Engine, so the assembly disables
    /// parallel runs.
    /// </summary>
    static readonly List<(FieldInfo field, object value)> initial = typeof(config).Assembly.GetTypes()
        .Where(t => !t.ContainsGenericParameters)
        .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
        .Where(f => !f.IsLiteral && !f.IsInitOnly)
        .Select(f => (f, f.GetValue(null))).ToList();

    protected Game()
    {
        // Writing the snapshot back undoes statics such as config.hp or the cannon flags left by
        // the previous test.
        Engine.Reset();
        foreach (var (field, value) in initial)
            field.SetValue(null, value);
        // No ad is ready unless a test sets one.
        Advertisement.testAd = null;
    }

    protected static GameObject Make(float x = 0, float y = 0, string tag = "Untagged", bool prefab = false)
    {
        // Instances of a prefab are named with "(Clone)", which Count relies on. Renderer,
        // Collider and Rigidbody are always added because the scripts and Hit look them up.
        var gameObject = prefab ? Engine.Prefab(tag) : new GameObject(tag);
        gameObject.tag = tag;
        gameObject.transform.position = new Vector3(x, y, 0);
        gameObject.AddComponent<Renderer>();
        gameObject.AddComponent<Collider>();
        gameObject.AddComponent<Rigidbody>();
        return gameObject;
    }

    protected static T Add<T>(float x = 0, float y = 0, string tag = "Untagged") where T : Component => Make(x, y, tag).AddComponent<T>();

    // A prefab, with the script T when given; its Rigidbody is what the scripts instantiate.
    protected static Rigidbody Prefab(string name, Type script = null)
    {
        var prefab = Make(0, 0, name, true);
        if (script != null)
            prefab.AddComponent(script);
        return prefab.GetComponent<Rigidbody>();
    }

    protected static GameObject Camera()
    {
        var camera = Make(0, 0, "MainCamera");
        camera.AddComponent<Camera>();
        // The music plays from the start, so tests can see a script stop it.
        camera.AddComponent<AudioSource>().Play();
        camera.AddComponent<camerafade>();
        return camera;
    }

    protected static void Level(int level)
    {
        Application.LoadLevel(level);
        // A zero-length frame lets the load take effect without advancing time.
        Engine.Frame(0);
    }

    protected static void Run(float seconds)
    {
        // The frame count is seconds × 60, rounded: Run(0.5f) is 30 frames and Run(1.95f) is 117.
        for (int i = 0; i < Math.Round(seconds * 60); i++)
            Engine.Frame(1 / 60f);
    }

    /// <summary>
    /// The trigger message is sent directly, so positions need not overlap. Only the other object's
    /// tag matters.
    /// </summary>
    protected static void Hit(Component target, string tag) => target.SendMessage("OnTriggerEnter", Make(0, 0, tag, true).GetComponent<Collider>());

    protected static int Count(string name) => Engine.objects.Count(o => o.name == name + "(Clone)");

    protected static bool Alive(Component component) => Engine.objects.Contains(component.gameObject);

    protected static float Alpha(Component component) => component.GetComponent<Renderer>().material.color.a;

    // The coroutines the engine is running, to see that a script does not pile them up.
    protected static int Coroutines() => ((System.Collections.IList)typeof(Engine).GetField("coroutines", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Count;
}
