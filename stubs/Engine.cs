// Stand-in for the host's part of Unity: the scene, the frame loop (Start, FixedUpdate, Update,
// due Invokes, physics, destroys, a pending level load) and the log of script errors.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float frameTime = 1f / 60f;

        public static List<GameObject> objects = new List<GameObject>();
        public static List<string> errors = new List<string>();
        internal static List<GameObject> destroyed = new List<GameObject>();
        internal static List<Pending> invokes = new List<Pending>();

        internal class Pending
        {
            public MonoBehaviour target;
            public string method;
            public float time;
        }

        internal static void DropScene()
        {
            objects.Clear();
            invokes.Clear();
            Physics.touching.Clear();
        }

        // Drops the scene and the host's own state, for a fresh start.
        public static void Clear()
        {
            DropScene();
            destroyed.Clear();
            errors.Clear();
            Time.time = 0;
            Input.held.Clear();
            Input.EndFrame();
            Application.pending = null;
            Application.quit = false;
        }

        static List<MonoBehaviour> Scripts()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
                if (go.activeSelf)
                    foreach (Component c in go.components)
                        if (c is MonoBehaviour && ((MonoBehaviour)c).enabled) list.Add((MonoBehaviour)c);
            return list;
        }

        // One frame of game time; input runs after Start, as Unity's mouse events do.
        public static void Frame(Action input = null)
        {
            Time.time += Time.deltaTime;
            Starts();
            if (input != null) input();
            foreach (MonoBehaviour b in Scripts())
                if (b.started) b.Call("FixedUpdate", null);
            foreach (MonoBehaviour b in Scripts())
                if (b.started) b.Call("Update", null);
            foreach (Pending p in invokes.ToArray())
                if (p.time <= Time.time && invokes.Remove(p) && objects.Contains(p.target.gameObject))
                    p.target.Call(p.method, null);
            Physics.Step();
            foreach (GameObject go in destroyed)
            {
                objects.Remove(go);
                invokes.RemoveAll(p => p.target.gameObject == go);
            }
            destroyed.Clear();
            Input.EndFrame();
            // A scene loaded now starts at once, as it would before Unity draws it.
            if (Application.pending != null)
            {
                Application.Load(Application.pending);
                Starts();
            }
        }

        static void Starts()
        {
            foreach (MonoBehaviour b in Scripts())
                if (!b.started && !destroyed.Contains(b.gameObject))
                {
                    b.started = true;
                    b.Call("Start", null);
                }
        }

        internal static void Run(MonoBehaviour target, string method, Action call)
        {
            try { call(); }
            catch (TargetInvocationException e)
            {
                Log(target.GetType().Name + "." + method + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
            }
        }

        // Each error is said once, not on every frame that repeats it.
        internal static void Log(string line)
        {
            if (errors.Contains(line)) return;
            errors.Add(line);
            Console.Error.WriteLine(line);
        }
    }
}
