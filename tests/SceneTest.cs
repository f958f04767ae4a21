using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time, each from a fresh engine.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    public static TheoryData<Type> Doors => new TheoryData<Type> { typeof(DoorController), typeof(ModifiedDoor) };

    public static TheoryData<Type> Switches => new TheoryData<Type>
    {
        typeof(LightSequenceTrigger), typeof(UpstairsLight), typeof(FiveLightPanel), typeof(FiveLightSwitch),
        typeof(TwoLightSwitch), typeof(LightsBedrooms), typeof(NoFunc)
    };

    protected const string AllLights = "Light1 Light2 Light3 Light4 Light5";

    int tenths;

    protected SceneTest()
    {
        Engine.Reset();
    }

    protected static GameObject Obj(string name, bool active = true)
    {
        var go = new GameObject(name);
        go.SetActive(active);
        return go;
    }

    // A script on its own object, with the AudioSource its sounds need.
    protected static MonoBehaviour Script(Type type, bool active = true)
    {
        var go = Obj(type.Name, active);
        go.AddComponent<AudioSource>();
        return (MonoBehaviour)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
    }

    protected static T Script<T>() where T : MonoBehaviour => (T)Script(typeof(T));

    // Wires every GameObject and AudioClip field as the scene does: Me and Trigger are the script's
    // own object, the others new objects named after the field, inactive where listed in hidden.
    protected static Dictionary<string, UnityEngine.Object> Wire(MonoBehaviour script, string hidden = "")
    {
        var wired = new Dictionary<string, UnityEngine.Object>();
        foreach (var field in script.GetType().GetFields())
        {
            UnityEngine.Object value = null;
            if (field.FieldType == typeof(AudioClip)) value = new AudioClip { name = field.Name };
            else if (field.Name is "Me" or "Trigger") value = script.gameObject;
            else if (field.FieldType == typeof(GameObject)) value = Obj(field.Name, !hidden.Split(' ').Contains(field.Name));
            if (value == null) continue;
            field.SetValue(script, value);
            wired[field.Name] = value;
        }
        return wired;
    }

    protected static bool Shown(Dictionary<string, UnityEngine.Object> wired, string names) =>
        names.Split(' ', StringSplitOptions.RemoveEmptyEntries).All(name => ((GameObject)wired[name]).activeSelf);

    protected static bool Gone(Dictionary<string, UnityEngine.Object> wired, string names) =>
        names.Split(' ', StringSplitOptions.RemoveEmptyEntries).All(name => !((GameObject)wired[name]).activeSelf);

    protected static string Played(Component script) => string.Join(" ", script.audio.played.Select(clip => clip.name));

    protected static Collider Collider(string tag)
    {
        var go = Obj(tag);
        go.tag = tag;
        return go.AddComponent<Collider>();
    }

    // The scene's first frame: every active script starts at game time 0.
    protected void Begin()
    {
        Engine.Frame(0);
    }

    // Lets game time pass in frames of 0.1 s up to the given time after Begin.
    protected void At(float seconds)
    {
        for (int target = (int)Math.Round(seconds * 10); tenths < target; tenths++)
            Engine.Frame(0.1f);
    }

    protected void Press(string key)
    {
        tenths++;
        Engine.Frame(0.1f, key);
    }
}
