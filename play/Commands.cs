// The start's part of Unity's host: it loads the first scene, carries out the player's commands
// one a line (send, key, tap, wait, show) on the frame loop, and says the state after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Start must run before Run or State, since it hands Application the scene list and the builder
/// that every later load goes through, including loads the frame loop carries out.
/// </summary>
public static class Commands
{
    /// <summary>
    /// Clears the engine first so that no objects, invokes, input or quit flag from an earlier run
    /// remain. It then loads scene 0 directly and runs one frame, so every script's Start has run
    /// before the first state line is printed.
    /// </summary>
    public static void Start(string prefsFile)
    {
        Engine.Clear();
        PlayerPrefs.Open(prefsFile);
        Application.levels = Scenes.names;
        Application.builder = Scenes.Build;
        Application.Load(Scenes.names[0]);
        Engine.Frame();
    }

    public static string State()
    {
        // The invariant culture makes the time print as 1.50 rather than 1,50 whatever the
        // machine's locale; genelmoney reads 0 while the key has never been set.
        return string.Format(CultureInfo.InvariantCulture, "{0} t={1:0.00} genelmoney={2}",
            Application.loadedLevelName, Time.time, PlayerPrefs.GetInt("genelmoney"));
    }

    static GameObject Named(string name)
    {
        // Takes the first object in scene order with exactly this name, whether active or not, and
        // null when none matches; where names repeat, only the first one can be reached.
        foreach (GameObject go in Engine.objects)
            if (go.name == name) return go;
        return null;
    }

    // Carries out one line; returns what it has to say, then the state line.
    public static string Run(string line)
    {
        // RemoveEmptyEntries keeps runs of spaces from making empty words, and a blank line gives
        // no words, for which Do says nothing.
        string said = Do(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries));
        return (said == "" ? "" : said + "\n") + State();
    }

    /// <summary>
    /// Verbs with a fixed word count (wait, key, tap X Y) are handled first, and the forms that
    /// name an object come after. The result is the message to print, or "" when the command ran.
    /// </summary>
    static string Do(string[] words)
    {
        if (words.Length == 0) return "";
        string verb = words[0];
        if (verb == "wait" && words.Length == 2)
        {
            float seconds;
            if (!float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
                return "wait: '" + words[1] + "' is not a number of seconds";
            // Seconds become whole frames at 60 a second: wait 1.5 gives round(1.5 / 0.01667) = 90
            // frames, while wait 0.001 or a negative value runs none. Because the count uses
            // frameTime and not deltaTime, a timeScale other than 1 moves the game clock by a
            // different amount. The loop stops early once the game quits.
            for (int i = (int)Math.Round(seconds / Engine.frameTime); i > 0 && !Application.quit; i--) Engine.Frame();
            return "";
        }
        if (verb == "key" && words.Length == 2)
        {
            // Lowercasing matches Input's Unity-style key names, so "key E" presses "e".
            Press(words[1].ToLower());
            return "";
        }
        if (verb == "tap" && words.Length == 3)
        {
            float x, y;
            // Tap with three words is always taken as coordinates, so "tap 5 abc" gives this error
            // rather than being read as an object.
            if (!float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x) ||
                !float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
                return "tap: give X Y as numbers, or an object";
            Input.mousePosition = new Vector3(x, y, 0);
            Press("mouse 0");
            return "";
        }
        // Send needs exactly three words, while tap and show must not have exactly three, since
        // tap X Y was taken above. So "send Player" and "show Player x" both get the usage line,
        // and a wrong word count for key or wait lands here too.
        if (words.Length < 2 || (verb != "send" && verb != "tap" && verb != "show") || (verb == "send") != (words.Length == 3))
            return "unknown command; use: send OBJECT MESSAGE, key KEY, tap X Y, tap OBJECT, wait SECONDS, show OBJECT";
        GameObject go = Named(words[1]);
        if (go == null) return "no object '" + words[1] + "' in " + Application.loadedLevelName;
        // Show is answered before the active check, so inactive objects can still be inspected.
        if (verb == "show") return Show(go);
        if (!go.activeSelf) return words[1] + " is not active";
        if (verb == "tap")
        {
            if (Camera.main == null) return "no camera in " + Application.loadedLevelName;
            Vector3 point = Camera.main.WorldToScreenPoint(go.transform.position);
            // The z of the screen point is depth along the camera's view; at zero or below, the
            // point is at or behind the camera and has no place on screen.
            if (point.z <= 0) return words[1] + " is behind the camera";
            Input.mousePosition = point;
            Press("mouse 0");
            return "";
        }
        string message = words[2];
        // Unity's mouse events come only through a collider that is on.
        if ((message == "OnMouseDown" || message == "OnMouseUp") && go.collider != null && !go.collider.enabled)
            return words[1] + "'s collider is off";
        bool found = false;
        // The message is sent inside a frame, after Start and before FixedUpdate and Update; found
        // keeps SendMessage's result for after the frame.
        Engine.Frame(() => found = go.SendMessage(message));
        return found ? "" : "nothing on " + words[1] + " takes " + message;
    }

    // The key is down for one frame, and let go in the next.
    static void Press(string key)
    {
        // EndFrame at the end of each frame clears down and up, while held is removed by hand
        // between the two frames. So GetKeyDown and GetKey are true in the first frame only, and
        // GetKeyUp in the second only.
        Input.down.Add(key);
        Input.held.Add(key);
        Engine.Frame();
        Input.held.Remove(key);
        Input.up.Add(key);
        Engine.Frame();
    }

    static string Show(GameObject go)
    {
        List<string> parts = new List<string>();
        parts.Add(go.name + (go.activeSelf ? " active" : " inactive"));
        parts.Add("at " + go.transform.position + " facing " + go.transform.forward);
        if (go.collider != null) parts.Add("collider " + (go.collider.enabled ? "on" : "off"));
        Animator anim = go.GetComponent<Animator>();
        if (anim != null)
            foreach (KeyValuePair<string, object> p in anim.parameters) parts.Add(p.Key + "=" + p.Value);
        if (go.GetComponent<Text>() != null) parts.Add("text \"" + go.GetComponent<Text>().text + "\"");
        if (go.guiText != null) parts.Add("text \"" + go.guiText.text + "\"");
        // The scripts' own fields; of the shared static ones, those not at their default.
        foreach (MonoBehaviour c in go.GetComponents<MonoBehaviour>())
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.DeclaredOnly))
            {
                // Only primitive and string fields are listed, instance ones always and static
                // ones when not 0 or false. A static int such as Secim.kaldir appears once it is
                // set to 1. A boxed float or double never equals a boxed int 0, so static float
                // fields appear even at zero.
                object value = f.GetValue(c);
                if ((f.FieldType.IsPrimitive || f.FieldType == typeof(string)) &&
                    !(f.IsStatic && (value.Equals(0) || value.Equals(false))))
                    parts.Add(f.Name + "=" + value);
            }
        return string.Join(", ", parts);
    }
}
