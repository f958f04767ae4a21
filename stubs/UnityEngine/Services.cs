// Stand-in for the Unity engine, written from the scripts' calls: time, input, screen, levels, GUI.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
    }

    public static class Input
    {
        public static bool GetKeyDown(string name) => Array.IndexOf(Engine.keys, name) >= 0;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        public static float value => (float)generator.NextDouble();
    }

    public static class Screen
    {
        public static int width = 1024;
        public static int height = 768;
        public static bool showCursor = true;
        public static bool lockCursor;
    }

    public static class Application
    {
        public static int loadedLevel;
        public static string openedURL;

        // No scene is loaded: scenes are not part of this project.
        public static void LoadLevel(int index)
        {
            loadedLevel = index;
        }

        // No browser is started: the address is kept for the host.
        public static void OpenURL(string url)
        {
            openedURL = url;
        }
    }

    public static class GUI
    {
        public static List<(Rect position, string text)> labels = new List<(Rect position, string text)>();

        public static void Label(Rect position, string text)
        {
            labels.Add((position, text));
        }
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
