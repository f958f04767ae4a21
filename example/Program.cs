// The host's part: builds the main menu as scene 1 holds it, from the real scripts, and plays it
// through the engine stand-in as a user does, printing what the scene shows after each step.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Objects in creation order, which Show uses to list what is active; Engine.objects holds the
    /// same objects for the frame loop.
    /// </summary>
    static readonly List<GameObject> scene = new List<GameObject>();

    static GameObject Add(string name, bool active = true)
    {
        var go = new GameObject(name);
        go.SetActive(active);
        scene.Add(go);
        return go;
    }

    static GameObject Button(string name, bool active = true)
    {
        var go = Add(name, active);
        go.AddComponent<Renderer>();
        go.AddComponent<Colo>();
        return go;
    }

    static void Show(string step, GameObject button)
    {
        var color = button.GetComponent<Renderer>().material.color;
        Console.WriteLine($"{step,-22} shows: {string.Join(", ", scene.Where(go => go.activeSelf).Select(go => go.name))}; " +
                          $"{button.name} button {(color.Equals(Color.red) ? "red" : "white")}; level {Application.loadedLevel}");
    }

    static void Main()
    {
        // This must run before any object is made, because each GameObject constructor registers
        // itself in Engine.objects, which Reset clears.
        Engine.Reset();
        GameObject play = Button("Play"), credits = Button("Credits"), back = Button("Back", false), tension = Button("Tension");
        GameObject like = Add("Like"), logo = Add("Logo"), title = Add("Title");
        GameObject info = Add("Info", false), tensionInfo = Add("TensionInfo", false), options = Add("OptionsMenu", false), loader = Add("Loader", false);
        like.AddComponent<LikeFacebook>();
        play.AddComponent<GetPlay>().Player = loader;
        tension.AddComponent<Tension>().Info = tensionInfo;
        var creditsScript = credits.AddComponent<Credits>();
        creditsScript.Play = play;
        creditsScript.CreditsMenu = credits;
        creditsScript.Back = back;
        creditsScript.Info = info;
        creditsScript.Tension = tension;
        var backScript = back.AddComponent<Back>();
        backScript.Play = play;
        backScript.Credits = credits;
        backScript.OptionsMenu = options;
        backScript.Info = info;
        backScript.Tension = tension;
        // Play sits on the inactive Loader, so the frame loop does not start it until GetPlay
        // activates Loader; the Frame(0) after the click starts it.
        var playScript = loader.AddComponent<Play>();
        playScript.LogoObject = logo;
        playScript.Credits = credits;
        playScript.Title = title;
        playScript.Tension = tension;

        Engine.Frame(0);
        Show("menu", credits);
        credits.SendMessage("OnMouseEnter");
        Show("pointer over Credits", credits);
        credits.SendMessage("OnMouseExit");
        Show("pointer away", credits);
        credits.SendMessage("OnMouseDown");
        Show("click Credits", back);
        back.SendMessage("OnMouseDown");
        Show("click Back", play);
        play.SendMessage("OnMouseDown");
        Engine.Frame(0);
        Show("click Play", play);
        float seconds = 0;
        // Runs half-second frames until a level is loaded; time is kept as a decimal, so 0.5 steps
        // add up exactly and the printed seconds match.
        while (Application.loadedLevel == 0)
        {
            Engine.Frame(0.5f);
            seconds += 0.5f;
        }
        Show($"{seconds} s later", play);
    }
}
