// One level scene, built as Unity would load it from its scene file: the objects with the names,
// tags, components and Inspector values that the scripts look up. Every level has this layout.
// The example plays it and the tests load it.
using System;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

public class Level
{
    // The level built last, so a reload is seen too.
    public static Level current;

    /// <summary>
    /// The Gun component on the M24_Gun object, carrying the Inspector values that Build gives it.
    /// </summary>
    public Gun gun;
    /// <summary>
    /// Handles on scene objects that callers read or press. Most labels and buttons hang under
    /// canvas or ui, so turning one of those off hides its children from Find and stops their
    /// scripts.
    /// </summary>
    public GameObject canvas, ui, fire, scope, pause, help, helpok, levelcomplete, gameover, pausescreen;
    public GameObject ammo, shots, time, charges;
    /// <summary>
    /// The five static balloons in the order blue, green, red, yellow, pink; Glowing searches them
    /// in this order.
    /// </summary>
    public GameObject[] balloons;

    /// <summary>
    /// Lays out the scene for a name of the form "level N". Host.Load calls it through Host.build
    /// after clearing the old scene, and no script runs here, since Start and Update wait for
    /// Host.Frame.
    /// </summary>
    public static void Build(string name)
    {
        // Set first, so Level.current names the latest build, including one that Host.Frame
        // triggers by loading a scene.
        Level level = current = new Level();
        Make("Main Camera", null, typeof(Camera)).tag = "MainCamera";
        GameObject gun = Make("M24_Gun", null, typeof(Gun));
        gun.tag = "Player";
        gun.transform.position = new Vector3(0, 1, 0);
        level.gun = gun.GetComponent<Gun>();
        // These override the Gun defaults. With 10 bullets and 3 hits needed, Gun.Update turns on
        // levelcomplete once shot reaches 3, and gameover once ammoin reaches 0 or 60 seconds of
        // scaled time have passed.
        level.gun.ammoin = 10;
        level.gun.requiredshoot = 3;
        level.gun.mytime = 60;

        GameObject canvas = level.canvas = Make("Canvas", null);
        GameObject ui = level.ui = Make("ui", canvas);
        level.time = Make("timer", ui, typeof(GUIText), typeof(timer));
        Make("baloonsburst", ui, typeof(GUIText), typeof(baloonsburst));
        level.charges = Make("zoom", ui, typeof(GUIText), typeof(zoom));
        Make("animals", ui, typeof(GUIText), typeof(animalstext));
        level.fire = Make("button", canvas, typeof(GunScopeTrigger));
        GameObject image = Make("Image", canvas);
        level.ammo = Make("bullets", canvas, typeof(Text), typeof(bullets));
        level.shots = Make("shooted", canvas, typeof(Text), typeof(shooted));
        // Scope sits at screen fractions 0.9, 0.2. On the 800 by 480 screen its texture spans x
        // 680 to 760 and y 72 to 120, so Host.Centre gives (720, 96).
        level.scope = Button("Scope", canvas, 0.9f, 0.2f, typeof(Scopejs));
        GameObject joystick = Make("joystick", canvas);
        level.pause = Button("pause", canvas, 0.9f, 0.9f, typeof(AudioSource), typeof(pause));
        Make("animalcounter", null, typeof(animalcounter));

        GameObject baloons = Make("baloons", null);
        string[] colours = { "blue", "green", "red", "yellow", "pink" };
        level.balloons = new GameObject[colours.Length];
        for (int i = 0; i < colours.Length; i++)
        {
            // Balloons stand in a row at x = 3i - 6, that is -6, -3, 0, 3 and 6, at height 1 and
            // depth 20.
            GameObject balloon = level.balloons[i] = Make(colours[i], baloons, typeof(Renderer), typeof(SphereCollider));
            balloon.tag = "baloon";
            balloon.transform.position = new Vector3(3 * i - 6, 1, 20);
            // This shader counts as not glowing, because Glowing looks only for the two other
            // shaders.
            balloon.renderer.material.shader = Shader.Find("Mobile/Bumped Diffuse");
        }
        string[] animals = { "frog", "cat", "wolf", "tiger", "bird" };
        for (int i = 0; i < animals.Length; i++)
        {
            GameObject animal = Make(animals[i], null, typeof(Rigidbody), typeof(SphereCollider));
            animal.tag = "animals";
            // Animals form the same row, but higher and farther off, at y 6 and z 40.
            animal.transform.position = new Vector3(3 * i - 6, 6, 40);
            animal.GetComponent<Rigidbody>().useGravity = false;
        }
        GameObject wire = Make("wire", null, typeof(SphereCollider));
        wire.tag = "wire";
        wire.transform.position = new Vector3(0, 11, 30);

        rsaddmansc adder = Make("rsaddman", null, typeof(rsaddmansc)).GetComponent<rsaddmansc>();
        adder.rsadd = Make("rsadd", null);
        adder.rsanim = new AnimationClip { length = 1 };
        animalbucket bonus = Make("animalbucket", null, typeof(animalbucket)).GetComponent<animalbucket>();
        bonus.scopeanim = Make("scopebonus", null);
        bonus.scopedown = new AnimationClip { length = 1 };
        for (int i = 1; i <= 4; i++)
        {
            GameObject bucket = Make("bucket" + i, null);
            bucket.tag = "bucket";
            // Buckets get x = 3i - 7.5 for i from 1 to 4, that is -4.5, -1.5, 1.5 and 4.5.
            bucket.transform.position = new Vector3(3 * i - 7.5f, 0, 15);
        }
        randombal launcher = Make("randombal", null, typeof(randombal)).GetComponent<randombal>();
        launcher.blue = Flying("blue");
        launcher.lightblue = Flying("lightblue");
        launcher.red = Flying("red");
        launcher.yellow = Flying("yellow");
        // The bullet is a prefab outside the scene, so its own scripts never run. Each shot works
        // on an Instantiate copy, which takes over this tag and the burst fields set below.
        Bullet bullet = Prefab("bullet", typeof(Bullet)).GetComponent<Bullet>();
        bullet.tag = "Bullet";
        foreach (string colour in new[] { "blue", "green", "lightblue", "orange", "pink", "purple", "red", "yellow" })
            typeof(Bullet).GetField(colour).SetValue(bullet, Prefab(colour + " burst"));
        level.gun.bullet = bullet.gameObject;
        Make("randomjs", null, typeof(randomjs));
        Make("canvasoperator", null, typeof(canvasoperator));
        Make("levelcounter", null, typeof(levelcounter));

        GameObject complete = level.levelcomplete = Make("levelcomplete", null);
        for (int i = 1; i <= 3; i++)
            Button("bal" + i, complete, 0.3f + 0.1f * i, 0.7f);
        Make("rank", complete, typeof(ranker));
        Make("temp", complete, typeof(temp));
        // For "level 1", Substring(6) is "1", so this looks up a type named next2 in the game's
        // assembly. A name not of the form "level N" makes int.Parse throw, and when no such type
        // exists the level gets no next button.
        Type next = typeof(Gun).Assembly.GetType("next" + (int.Parse(name.Substring(6)) + 1));
        if (next != null)
            Button("next", complete, 0.7f, 0.3f, next);
        Button("restart", complete, 0.3f, 0.3f, typeof(restart));
        // Stays hidden until Gun.Update sets it active once the required hits are reached.
        complete.active = false;
        level.gun.levelcomplete = complete;

        GameObject over = level.gameover = Make("gameover", null);
        // The ok button lies one level deeper, under gameoverscreen, while arcade and exit hang
        // directly on gameover; all three hide with it.
        gameoverok ok = Button("ok", Make("gameoverscreen", over), 0.5f, 0.3f, typeof(gameoverok)).GetComponent<gameoverok>();
        ok.arcade = Button("arcade", over, 0.3f, 0.5f, typeof(arcade));
        ok.exit = Button("exit", over, 0.7f, 0.5f, typeof(exit));
        // Stays hidden until Gun.Update finds the time or the ammo used up.
        over.active = false;
        level.gun.gameover = over;

        GameObject paused = level.pausescreen = Make("pausescreen", null);
        level.pause.GetComponent<pause>().pausescreen = paused;
        resume resume = Button("resume", paused, 0.5f, 0.7f, typeof(resume)).GetComponent<resume>();
        resume.bullet = level.fire;
        resume.image = image;
        resume.uiobj = ui;
        resume.joystick = joystick;
        resume.scope = level.scope;
        resume.pausescreen = paused;
        Button("restart", paused, 0.5f, 0.5f, typeof(restart_from_pause_menu));
        Button("menu", paused, 0.5f, 0.3f, typeof(menu));

        Make("emptybar", null);
        Make("bar", null).transform.localScale = new Vector3(0, 1, 1);
        level.help = ok.help = Make("help", null);
        Make("Text", level.help);
        level.helpok = Make("helpok", null, typeof(helpok));
        // Hidden at start; RunLoadingBar waits until it turns active.
        level.helpok.active = false;
        Make("loading", null, typeof(screen)).GetComponent<screen>().helpok = level.helpok;
    }

    // Runs frames until the loading bar is through and the help is up.
    public void RunLoadingBar()
    {
        // Runs at most 300 frames of 0.02 s, six seconds at full time scale. The extra frame after
        // the loop lets the scripts on helpok, inactive until now, run their Start, which the
        // frame that activated them had already passed.
        for (int i = 0; i < 300 && !helpok.active; i++)
            Host.Frame(0.02f);
        Host.Frame(0.02f);
    }

    // Runs the loading bar through and presses OK on the help, as a player does.
    public void Play()
    {
        RunLoadingBar();
        // The helpok script is called directly, not through a touch; the frame after it lets the
        // result show.
        helpok.GetComponent<helpok>().click();
        Host.Frame(0.02f);
    }

    // The balloon that randomjs makes glow, or null between two choices.
    public GameObject Glowing()
    {
        // The b && test skips destroyed balloons, which the Object bool operator treats as null.
        // Shader.Find returns one shared Shader per name, so == compares the same instances. The
        // first match in colour order wins.
        return Array.Find(balloons, b => b && (b.renderer.material.shader == Shader.Find("Mobile/Particles/Additive") || b.renderer.material.shader == Shader.Find("Mobile/Diffuse")));
    }

    // Turns the gun to the target and presses fire.
    public void ShootAt(GameObject target)
    {
        // Gun.Shoot copies the bullet with the gun's rotation, so the turn has to come before the
        // press.
        gun.transform.LookAt(target.transform.position);
        fire.GetComponent<GunScopeTrigger>().shoot();
        Host.Frame(0.02f);
    }

    // An object in the scene, under the parent, with these components.
    public static GameObject Make(string name, GameObject parent, params Type[] components)
    {
        // The constructor puts the object in Host.scene at once. Components go on in the order
        // given, and any that a RequireComponent attribute names are added ahead of the one that
        // asks for it.
        GameObject g = new GameObject(name);
        if (parent != null)
            g.transform.parent = parent.transform;
        foreach (Type component in components)
            g.AddComponent(component);
        return g;
    }

    // A screen button: a GUI texture a tenth of the screen wide, centred at these fractions.
    public static GameObject Button(string name, GameObject parent, float x, float y, params Type[] components)
    {
        // The GUITexture is added after the given components. HitTest reads position and scale as
        // screen fractions, so a scale of 0.1 makes the button 80 by 48 pixels.
        GameObject g = Make(name, parent, components);
        g.AddComponent<GUITexture>();
        g.transform.position = new Vector3(x, y, 0);
        g.transform.localScale = new Vector3(0.1f, 0.1f, 1);
        return g;
    }

    static GameObject Prefab(string name, params Type[] components)
    {
        // Host.Prefab leaves the object out of the scene, so it is never updated or found and
        // serves only as a source for copies.
        GameObject g = Host.Prefab(name);
        foreach (Type component in components)
            g.AddComponent(component);
        return g;
    }

    static GameObject Flying(string colour)
    {
        GameObject balloon = Prefab("flying " + colour, typeof(SphereCollider), typeof(Rigidbody), typeof(ConstantForce), typeof(fly));
        // Instantiate copies the tag, so every copy of this prefab carries flybaloon.
        balloon.tag = "flybaloon";
        return balloon;
    }
}
