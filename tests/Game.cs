/*
 * Gives tests a fresh game and short ways through the command loop. Start records every settable
 * static field of the game and engine assemblies once, writes those values back on each call, then
 * restarts through Commands.Start with no PlayerPrefs file. Run feeds command lines in order;
 * Enter and Kill build on it to reach a level or remove a zombie.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Starts the game as a new process would: statics back at their first values, a fresh menu.
public static class Game
{
    /// <summary>
    /// Filled on the first Start only, so later Starts restore the same values.
    /// </summary>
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
        // Each reply replaces the one before; with no lines the result is "".
        foreach (string line in lines) said = Commands.Run(line);
        return said;
    }

    public static GameObject Find(string name) { return GameObject.Find(name); }
    public static Animator Anim(string name) { return Find(name).GetComponent<Animator>(); }
    public static int Coins { get { return PlayerPrefs.GetInt("genelmoney"); } }

    public static float Yaw(string name)
    {
        Vector3 f = Find(name).transform.forward;
        // Degrees about the vertical axis: forward (1,0,0) gives 90, (0,0,1) gives 0.
        return (float)(Math.Atan2(f.x, f.z) * 180 / Math.PI);
    }

    // From the menu into Level_N with the character of that model, bought where it must be.
    public static void Enter(string model, int level)
    {
        PlayerPrefs.SetInt("genelmoney", 10000);
        Run("send Menu playintro", "send " + model + " OnMouseDown", "send Menu buy", "send Menu select");
        // Coins are raised for the buy, then set to 100 before the level starts.
        PlayerPrefs.SetInt("genelmoney", 100);
        Run("send Missions Mission" + level);
    }

    // Taps the zombie, a shot at a time, until it is gone.
    public static void Kill(string name)
    {
        GameObject z = Find(name);
        health h = z.GetComponent<health>();
        // At most 20 taps, each followed by up to 40 waits of 0.05 s until health changes.
        for (int shots = 0; shots < 20 && Engine.objects.Contains(z); shots++)
        {
            int before = h.enemyHealth;
            Run("tap " + name);
            for (int i = 0; i < 40 && h.enemyHealth == before && Engine.objects.Contains(z); i++) Run("wait 0.05");
        }
        Assert.DoesNotContain(z, Engine.objects);
    }
}
