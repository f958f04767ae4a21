// Stand-in for the Unity engine, written from the scripts' calls: the frame loop the host drives.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public int frame;
            public decimal due;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Routine> coroutines = new List<Routine>();
        internal static string[] keys = new string[0];
        static decimal time;
        static int frame;

        public static void Frame(float deltaTime, params string[] keysDown)
        {
            frame++;
            time += (decimal)deltaTime;
            Time.deltaTime = deltaTime;
            keys = keysDown;
            foreach (var behaviour in Behaviours().Where(b => !b.started && b.live).ToList())
            {
                if (!behaviour.live) continue;
                behaviour.started = true;
                behaviour.Send("Main", null);
                if (behaviour.live) behaviour.Send("Start", null);
            }
            // FixedUpdate and OnGUI each run once per frame here, while Unity runs FixedUpdate on
            // its own fixed timestep, possibly several times or not at all, and may call OnGUI
            // several times a frame.
            Call("FixedUpdate");
            Call("Update");
            foreach (var routine in coroutines.ToList())
                if (coroutines.Contains(routine) && frame > routine.frame && time >= routine.due) Step(routine);
            GUI.labels.Clear();
            Call("OnGUI");
            keys = new string[0];
        }

        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            keys = new string[0];
            time = 0;
            frame = 0;
            Time.deltaTime = 0;
            Screen.width = 1024;
            Screen.height = 768;
            Screen.showCursor = true;
            Screen.lockCursor = false;
            Application.loadedLevel = 0;
            Application.openedURL = null;
            GUI.labels.Clear();
        }

        internal static void Run(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            coroutines.Add(routine);
            Step(routine);
        }

        // Runs a coroutine up to its next yield: null resumes on the next frame, WaitForSeconds once
        // that much game time has passed. Time is kept as a decimal of the floats' seven digits, so
        // tenths of seconds add up exactly.
        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                coroutines.Remove(routine);
                return;
            }
            routine.frame = frame;
            routine.due = time + (decimal)((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
        }

        static IEnumerable<MonoBehaviour> Behaviours() => objects.SelectMany(go => go.components.OfType<MonoBehaviour>()).ToList();

        static void Call(string methodName)
        {
            foreach (var behaviour in Behaviours())
                if (behaviour.started && behaviour.live) behaviour.Send(methodName, null);
        }
    }
}
