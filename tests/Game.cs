using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as a new process would: statics back at their first values, a fresh menu.
public static class Game
{
    static Dictionary<FieldInfo, object> first;

    public static void Start()
    {
        if (first == null)
        {
            first = new Dictionary<FieldInfo, object>();
            foreach (Assembly a in new[] { typeof(movetarget).Assembly, typeof(Engine).Assembly })
                foreach (Type t in a.GetTypes())
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                        if (!f.IsLiteral && !f.IsInitOnly && !t.ContainsGenericParameters) first[f] = f.GetValue(null);
        }
        foreach (KeyValuePair<FieldInfo, object> pair in first) pair.Key.SetValue(null, pair.Value);
        Commands.Start(null);
    }

    public static string Run(params string[] lines)
    {
        string said = "";
        foreach (string line in lines) said = Commands.Run(line);
        return said;
    }

    public static GameObject Find(string name) { return GameObject.Find(name); }
    public static Animator Anim(string name) { return Find(name).GetComponent<Animator>(); }
}
