// The start's scene builder: builds "KarakterSecim" and "Level_1".."Level_24" in code from the
// game's own scripts, as the Unity scenes would hold them. Objects are named after the field or
// script that holds them. Drawing is not rebuilt: models are bare objects.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Application.Load drops the old scene before calling Build through the builder delegate, so each
/// build starts from an empty object list.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// The array index is the build index: 0 is the menu and 1..24 are Level_1..Level_24, which is
    /// what LoadLevel(int) and loadedLevel index into.
    /// </summary>
    public static readonly string[] names = Names();

    static string[] Names()
    {
        string[] list = new string[25];
        list[0] = "KarakterSecim";
        for (int i = 1; i <= 24; i++) list[i] = "Level_" + i;
        return list;
    }

    /// <summary>
    /// Application.Load calls this only for names found in the list above, so any name other than
    /// the menu is Level_ followed by 1..24, and int.Parse gets that number.
    /// </summary>
    public static void Build(string name)
    {
        if (name == "KarakterSecim") Menu();
        else Level(int.Parse(name.Substring("Level_".Length)));
    }

    /// <summary>
    /// Objects stand on the ground plane at y 0; callers that need a height set the position again
    /// afterwards, as the camera and Finish do.
    /// </summary>
    static GameObject Make(string name, float x, float z, string tag = "Untagged", bool prefab = false)
    {
        GameObject go = new GameObject(name, prefab);
        go.tag = tag;
        go.transform.position = new Vector3(x, 0, z);
        return go;
    }

    static Collider Solid(GameObject go, float radius, bool trigger = false)
    {
        Collider c = go.AddComponent<Collider>();
        c.radius = radius;
        c.isTrigger = trigger;
        return c;
    }

    static GameObject Animated(string name)
    {
        GameObject go = new GameObject(name);
        go.AddComponent<Animator>();
        return go;
    }

    static ParticleSystem Effect(string name)
    {
        return new GameObject(name).AddComponent<ParticleSystem>();
    }

    // Every GameObject field of the script still unset gets a bare object named after it.
    static void Plain(MonoBehaviour script)
    {
        // GetFields with no flags sees only public fields, and fields already set are skipped.
        // Plain therefore has to come after the explicit assignments, or those would be
        // overwritten by bare objects.
        foreach (FieldInfo f in script.GetType().GetFields())
            if (f.FieldType == typeof(GameObject) && f.GetValue(script) == null)
                f.SetValue(script, new GameObject(f.Name));
    }

    static void Menu()
    {
        GameObject menu = new GameObject("Menu");
        menu.AddComponent<AudioSource>();
        menu_control m = menu.AddComponent<menu_control>();
        m.buttonclick = new AudioClip("buttonclick");
        // The five models stand on x -4, -2, 0, 2, 4, and each one's name equals its tag, which
        // Secim's OnMouseDown reads to pick the character.
        m.kadinkarakter = Model("Kadin", -4);
        m.genckarakter = Model("Genc", -2);
        m.kizkarakter = Model("Girl", 0);
        m.sismankarakter = Model("Sisman", 2);
        m.kaslikarakter = Model("Kasli", 4);
        m.animmenu = Animated("animmenu");
        m.animkarakter = Animated("animkarakter");
        m.karaktersecme = Animated("karaktersecme");
        m.secimcollider = new GameObject("secimcollider");
        Solid(m.secimcollider, 1);
        // Runs last, so that only the menu fields left unassigned above get bare objects.
        Plain(m);

        new GameObject("Platform").AddComponent<platformrotate>();
        GameObject levels = new GameObject("Levels");
        levels.AddComponent<AudioSource>();
        levelselect l = levels.AddComponent<levelselect>();
        l.buttonclick = new AudioClip("buttonclick");
        Plain(l);
        new GameObject("Missions").AddComponent<mission>();

        new GameObject("zombiesite").AddComponent<zombiesite>();
        new GameObject("playersite").AddComponent<playersite>();
        // Each Button object carries a GUITexture and the script T, and it is named after the
        // script.
        Button<rotate01>("rotate01");
        Button<rotate02>("rotate02");
        // The menu's Player is tagged Player and has an Animator for the ani_ scripts to drive.
        Make("Player", 0, 0, "Player").AddComponent<Animator>();
        Button<ani_run>("ani_run");
        Button<ani_attack>("ani_attack");
        Button<ani_combat>("ani_combat");
        Button<ani_death>("ani_death");
        Button<ani_death02>("ani_death02");

        new GameObject("AdmobVNTISObject").AddComponent<AdmobVNTIS>();
        new GameObject("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
        GameObject banner = new GameObject("clickToShowBanner");
        banner.AddComponent<GUIText>();
        banner.AddComponent<clickToShowBanner>();
        new GameObject("clickToHideBanner").AddComponent<clickToHideBanner>();
        new GameObject("clickToShowMargin").AddComponent<clickToShowMargin>();
        new GameObject("clickToShowMarginAndThenAlign").AddComponent<clickToShowMarginAndThenAlign>();
        new GameObject("clickToShowRules").AddComponent<clickToShowRules>();
        new GameObject("clicktoloadinterstitial").AddComponent<clicktoloadinterstitial>();
        new GameObject("reklam").AddComponent<reklam>();
    }

    static GameObject Model(string tag, float x)
    {
        GameObject go = Make(tag, x, 0, tag);
        Solid(go, 1);
        go.AddComponent<Secim>();
        return go;
    }

    static void Button<T>(string name) where T : MonoBehaviour, new()
    {
        GameObject go = new GameObject(name);
        go.AddComponent<GUITexture>();
        go.AddComponent<T>();
    }

    // The route runs from the start to varis1..varis4. One zombie stands in range of its first
    // leg; the others, and the spawn points, stand beyond the 11 units at which zombies fire.
    static void Level(int n)
    {
        GameObject camera = Make("Camera", 7, 15, "MainCamera");
        // Make can only place objects at y 0, so the camera is lifted afterwards to 50 above (7,
        // 15), near the middle of the route square. The rotation Euler(90, 0, 0) turns its forward
        // from +z to -y, so it looks straight down.
        camera.transform.position = new Vector3(7, 50, 15);
        camera.transform.rotation = Quaternion.Euler(90, 0, 0);
        camera.AddComponent<Camera>();

        GameObject player = Make("Player", 0, 0, "Player");
        player.AddComponent<AudioSource>();
        // The player's collider is a trigger of radius 1.
        Solid(player, 1, true);
        movetarget mt = player.AddComponent<movetarget>();
        mt.kasli = Character("Kasli");
        mt.genc = Character("Genc");
        mt.kadin = Character("Kadin");
        mt.girl = Character("Girl");
        mt.sisman = Character("Sisman");
        // The route goes (0, 0) → (0, 15) → (15, 15) → (15, 30) → (0, 30).
        mt.varis1 = Make("varis1", 0, 15).transform;
        mt.varis2 = Make("varis2", 15, 15).transform;
        mt.varis3 = Make("varis3", 15, 30).transform;
        mt.varis4 = Make("varis4", 0, 30).transform;
        mt.ball = Make("ball", 0, 0, "Untagged", true);
        mt.ball.AddComponent<Rigidbody>();
        mt.bullet = Bullet("bullet", "Bullet");
        mt.patlama = Effect("patlama");
        mt.kombo = Effect("kombo");
        mt.para = Effect("para");
        mt.zombipatlama = Effect("zombipatlama");
        mt.attacks = Effect("attacks");
        mt.impact = new AudioClip("impact");
        mt.combosound = new AudioClip("combosound");
        mt.zombioldurme = new AudioClip("zombioldurme");
        mt.blood = new GameObject("blood");
        // Blood starts inactive.
        mt.blood.SetActive(false);
        mt.result = Animated("Result");
        // The Result object's resultscript is given that same object as its result.
        mt.result.AddComponent<resultscript>().result = mt.result;

        // Level_13..24 count on the counters that health.cs reads for them.
        int counter = n <= 12 ? n : n <= 20 ? n - 8 : n - 16;
        // The counter number maps levels 1..12 to themselves, 13..20 to n - 8 and 21..24 to n -
        // 16. For example, Level_13 uses DeathCounterLVL5, Level_24 uses DeathCounterLVL8, and
        // Level_1 uses DeathCounter.
        Type type = typeof(movetarget).Assembly.GetType(counter == 1 ? "DeathCounter" : "DeathCounterLVL" + counter);
        GameObject counterObject = new GameObject(type.Name);
        Component script = counterObject.AddComponent(type);
        type.GetField("result").SetValue(script, mt.result);
        // All of this level's zombies, including the counter's dusman ones, share this one
        // untagged bullet prefab.
        Rigidbody mermi = Bullet("mermi", "Untagged");
        for (int i = 2; i <= 5; i++)
        {
            FieldInfo f = type.GetField("dusman" + i);
            // Counters that declare dusman2..dusman5 get prefab zombies at x -20 and z = 10i - 15,
            // that is z 5, 15, 25 and 35; fields a counter lacks are skipped.
            if (f != null) f.SetValue(script, Zombie("dusman" + i, -20, 10 * i - 15, mermi, true));
        }
        // The counter spawns one zombie at each even kill before its win count.
        int win = counter == 1 ? 18 : counter <= 4 ? 24 : 32;
        // Zombi1 stands at (4, 8), 4 units from (0, 8) on the first leg and so within 11.
        Zombie("Zombi1", 4, 8, mermi, false);
        // For win 18, this makes Zombi2..Zombi10 at x -14 and z 0, 2.5, …, 20, which is 14 units
        // from the route's nearest side at x 0. For win 32, it runs to Zombi17 at z 37.5.
        for (int i = 2; i <= win / 2 + 1; i++) Zombie("Zombi" + i, -14, 2.5f * (i - 2), mermi, false);

        // The shield is a trigger on the first leg at (0, 9), with its guard particles on the same
        // object.
        GameObject shield = Make("kalkan", 0, 9);
        Solid(shield, 1, true);
        shield.AddComponent<AudioSource>();
        kalkan k = shield.AddComponent<kalkan>();
        k.guard = shield.AddComponent<ParticleSystem>();
        k.guardsound = new AudioClip("guardsound");

        // The ground, a wide trigger under the route: shots that miss every zombie end in it.
        GameObject finish = Make("Finish", 0, 0, "Finish");
        // The centre is put 1001 below after Make, so the 1000-radius trigger's top sits at y -1,
        // just under the ground plane.
        finish.transform.position = new Vector3(0, -1001, 0);
        Solid(finish, 1000, true);

        GameObject health = new GameObject("healthTxt");
        // Each text object gets its Text component before the script that shows health or coins.
        health.AddComponent<Text>();
        health.AddComponent<healthTxt>();
        GameObject coins = new GameObject("paraText");
        coins.AddComponent<Text>();
        coins.AddComponent<paraText>();
    }

    static GameObject Character(string tag)
    {
        // A character's name and tag are both the given tag.
        GameObject go = Make(tag, 0, 0, tag);
        go.AddComponent<Animator>();
        return go;
    }

    /// <summary>
    /// Bullets are prefabs with a 0.25-radius collider, Dest and DestroyBullet. The Rigidbody is
    /// returned because the fields that hold bullets take that type.
    /// </summary>
    static Rigidbody Bullet(string name, string tag)
    {
        GameObject go = Make(name, 0, 0, tag, true);
        Solid(go, 0.25f);
        go.AddComponent<Dest>();
        go.AddComponent<DestroyBullet>();
        return go.AddComponent<Rigidbody>();
    }

    static GameObject Zombie(string name, float x, float z, Rigidbody mermi, bool prefab)
    {
        GameObject go = Make(name, x, z, "Untagged", prefab);
        go.AddComponent<Animator>();
        Solid(go, 1);
        health h = go.AddComponent<health>();
        h.zombiolum = go.AddComponent<ParticleSystem>();
        h.bullet = mermi;
        // A zombie fires from its own object.
        h.atesyeri = go;
        return go;
    }
}
