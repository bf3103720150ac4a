/*
 * Loads playable levels through Host and checks the scripts that run inside a level. These cover
 * the loading bar and the help screen that freezes play, and shooting with its ammo, score and
 * balloon counters. They also cover scope zoom and charges, animals, wires and flying balloons,
 * the clock, pause and restart, the end screens and the rank balloons. Most tests take the Level
 * returned by Play(), advance time with Frames or Host.Frame, and read on-screen numbers through
 * Label.
 */
using System;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : SceneTest
{
    /// <summary>
    /// Reads the text from the object's GUIText if it has one, else from its UI Text; a name that
    /// finds no object makes the member access throw.
    /// </summary>
    static string Label(string name)
    {
        GameObject label = GameObject.Find(name);
        return label.guiText != null ? label.guiText.text : label.GetComponent<Text>().text;
    }

    [Fact]
    public void LoadingBarGrowsThenShowsTheHelp()
    {
        Host.build = Level.Build;
        Host.Load("level 1");
        Level level = Level.current;
        // Eleven frames in, the bar's x scale is about 0.03 and neither canvas nor help is up; 210
        // more frames finish the bar and remove all three loading objects.
        Frames(11);
        Assert.False(level.canvas.active);
        Assert.False(level.help.active);
        Assert.InRange(GameObject.Find("bar").transform.localScale.x, 0.029f, 0.031f);
        Frames(210);
        Assert.True(level.canvas.active && level.help.active && level.helpok.active);
        Assert.Null(GameObject.Find("bar"));
        Assert.Null(GameObject.Find("emptybar"));
        Assert.Null(GameObject.Find("loading"));
    }

    [Fact]
    public void HelpFreezesThePlayUntilOk()
    {
        Host.build = Level.Build;
        Host.Load("level 1");
        Level level = Level.current;
        // After the bar, play waits at time scale 0 with the controls hidden and no buckets until
        // the help is confirmed.
        level.RunLoadingBar();
        Assert.Equal(0, Time.timeScale);
        Assert.False(level.ui.active || level.scope.active || level.fire.active);
        Assert.Empty(GameObject.FindGameObjectsWithTag("bucket"));

        level.helpok.GetComponent<helpok>().click();
        Assert.Equal(1, Time.timeScale);
        Assert.True(level.ui.active && level.scope.active && level.fire.active);
        Assert.Equal(4, GameObject.FindGameObjectsWithTag("bucket").Length);
        Assert.False(level.help.active || level.helpok.active || GameObject.Find("Text"));

        // Levels 6 and 7 skip that freeze: after their bar, time runs and the play UI stays
        // hidden.
        foreach (string name in new[] { "level 6", "level 7" })
        {
            Host.Load(name);
            Level.current.RunLoadingBar();
            Assert.Equal(1, Time.timeScale);
            Assert.False(Level.current.ui.active);
        }
    }

    [Fact]
    public void ShotsSpendAmmoAndCountTheGlowingBalloon()
    {
        Level level = Play();
        // Array.Find takes the first balloon other than the glowing one, so one shot should count
        // and one should not.
        GameObject glowing = level.Glowing(), plain = Array.Find(level.balloons, b => b != glowing);
        string colour = glowing.name;
        level.ShootAt(glowing);
        level.ShootAt(plain);
        Host.Frame(0.02f);
        // Two shots leave 8 bullets, yet only the glowing balloon moves the shooted and burst
        // counters; both balloons are destroyed.
        Assert.Equal("8", Label("bullets"));
        Assert.Equal("1", Label("shooted"));
        Assert.Equal("1", Label("baloonsburst"));
        Assert.Equal(2, PlayerPrefs.GetInt("highscore"));
        Assert.True(glowing == null && plain == null);
        Assert.NotNull(GameObject.Find(colour + " burst(Clone)"));
        Assert.Empty(GameObject.FindGameObjectsWithTag("Bullet"));

        // With one round left, the first shot fires a bullet that is gone a frame later; the
        // second finds no ammo, fires nothing and leaves the count at 0.
        level.gun.ammoin = 1;
        level.fire.GetComponent<GunScopeTrigger>().shoot();
        Assert.Single(GameObject.FindGameObjectsWithTag("Bullet"));
        Host.Frame(0.02f);
        level.fire.GetComponent<GunScopeTrigger>().shoot();
        Assert.Empty(GameObject.FindGameObjectsWithTag("Bullet"));
        Assert.Equal(0, level.gun.ammoin);
    }

    [Fact]
    public void ClockCountsDownInScaledTime()
    {
        Level level = Play();
        int start = level.gun.time;
        // Fifty frames take one second off the clock; with timeScale 0, a further 100 frames leave
        // it unchanged, so the clock runs on scaled time.
        Frames(50);
        Assert.Equal(start - 1 + "sec", Label("timer"));
        Time.timeScale = 0;
        Frames(100);
        Assert.Equal(start - 1 + "sec", Label("timer"));
    }

    [Fact]
    public void LevelEndsWonOrLostAndHidesThePlayUi()
    {
        Level level = Play();
        // Shoots whichever balloon glows every fifth frame; the loop ends only when the
        // level-complete screen appears.
        while (!level.levelcomplete.active)
        {
            Frames(5);
            if (level.Glowing() != null)
                level.ShootAt(level.Glowing());
        }
        Host.Frame(0.02f);
        Assert.False(level.canvas.active || level.ui.active || level.gameover.active);
        // Winning sets key "4", which the level-select tests read as level 2 unlocked.
        Assert.Equal(1, PlayerPrefs.GetInt("4"));

        level = Play();
        // Frames(60, 1) is expected to run the clock down to 0, ending the level as lost.
        Frames(60, 1);
        Assert.Equal(0, level.gun.time);
        Assert.True(level.gameover.active);
        Assert.False(level.canvas.active || level.ui.active || level.levelcomplete.active);

        level = Play();
        // Running out of ammo alone ends the level as lost within two frames.
        level.gun.ammoin = 0;
        Frames(2);
        Assert.True(level.gameover.active);
        Assert.False(level.canvas.active || level.ui.active);
        // Across all three runs, nothing in Host.log may mention an exception.
        Assert.DoesNotContain(Host.log, line => line.Contains("Exception"));
    }

    [Fact]
    public void ScopeTogglesZoomAndSpendsACharge()
    {
        Level level = Play();
        Scopejs scope = level.scope.GetComponent<Scopejs>();
        // Taps alternate between zoom in (view 20) and zoom out (view 60). The charge label drops
        // on each zoom-out, reading 10, 9, 9, 8, so one full cycle costs one charge. The saved
        // zoom key ends at 8.
        float[] views = { 20, 60, 20, 60 };
        string[] charges = { "10", "9", "9", "8" };
        for (int i = 0; i < 4; i++)
        {
            Tap(level.scope);
            Frames(10);
            Assert.Equal(views[i], Camera.main.fieldOfView);
            Assert.Equal(charges[i], Label("zoom"));
        }
        Assert.Equal(8, PlayerPrefs.GetInt("zoom"));

        Tap(level.scope);
        // A shot while zoomed returns the view to 60 and spends the charge, so 8 becomes 7.
        level.ShootAt(level.balloons[0]);
        Assert.Equal(60, Camera.main.fieldOfView);
        Assert.Equal(7, scope.scope);

        // With no charges left, a tap does not zoom.
        scope.scope = 0;
        Tap(level.scope);
        Frames(10);
        Assert.Equal(60, Camera.main.fieldOfView);
        Assert.Equal("0", Label("zoom"));
    }

    [Fact]
    public void BulletHitsAnimalsWiresAndFlyingBalloons()
    {
        Level level = Play();
        GameObject cat = GameObject.Find("cat"), frog = GameObject.Find("frog");
        // Three hits on two animals tally 2; the shot cat gets gravity and a downward force.
        level.ShootAt(frog);
        level.ShootAt(frog);
        level.ShootAt(cat);
        Host.Frame(0.02f);
        Assert.True(cat.GetComponent<Rigidbody>().useGravity);
        Assert.True(cat.GetComponent<Rigidbody>().force.y < 0);
        Assert.Equal(2, GameObject.Find("animalcounter").GetComponent<animalcounter>().shots);
        Assert.Equal("2", Label("animals"));

        // A wire is removed at once, without waiting for a frame.
        level.ShootAt(GameObject.Find("wire"));
        Assert.Null(GameObject.Find("wire"));

        // Hitting a flying balloon adds one to the saved amount, taking it from 40 to 41, and
        // spawns an rsadd object.
        PlayerPrefs.SetInt("amount", 40);
        GameObject flying = Level.Make("flying", null, typeof(SphereCollider));
        flying.tag = "flybaloon";
        flying.transform.position = new Vector3(0, 3, 20);
        level.ShootAt(flying);
        Host.Frame(0.02f);
        Assert.Equal(41, PlayerPrefs.GetInt("amount"));
        Assert.True(flying == null);
        Assert.NotNull(GameObject.Find("rsadd"));
    }

    [Fact]
    public void OneBulletThroughTwoFrogsTalliesOneAnimal()
    {
        Level level = Play();
        GameObject second = Level.Make("frog", null, typeof(Rigidbody), typeof(SphereCollider));
        // A second frog at (-12, 11, 80) gives the shot another frog to pass through; still only 1
        // is tallied.
        second.transform.position = new Vector3(-12, 11, 80);
        level.ShootAt(GameObject.Find("frog"));
        Host.Frame(0.02f);
        Assert.Equal(1, GameObject.Find("animalcounter").GetComponent<animalcounter>().shots);
    }

    [Fact]
    public void AnimalInTheBucketGivesOneScopeChargeOnce()
    {
        Level level = Play();
        GameObject bucket = GameObject.Find("animalbucket");
        Collision frog = new Collision { collider = GameObject.Find("frog").GetComponent<Collider>() };
        // The first frog collision raises scope charges from 10 to 11 and shows a bonus that is
        // gone after 51 frames; the same frog again adds nothing.
        bucket.SendMessage("OnCollisionEnter", frog);
        Assert.Equal(11, level.scope.GetComponent<Scopejs>().scope);
        Assert.NotNull(GameObject.Find("scopebonus"));
        Frames(51);
        Assert.Null(GameObject.Find("scopebonus"));
        bucket.SendMessage("OnCollisionEnter", frog);
        Assert.Equal(11, level.scope.GetComponent<Scopejs>().scope);
        Assert.Null(GameObject.Find("scopebonus"));
    }

    [Fact]
    public void FlyingBalloonsLaunchAtTheDrawnSecondsOneASecond()
    {
        Level level = Play();
        randombal launcher = GameObject.Find("randombal").GetComponent<randombal>();
        int now = level.gun.time;
        // The eight launch times fall on three distinct seconds; with at most one launch a second,
        // three balloons rise, each pushed up by 0.15.
        launcher.time1 = launcher.time2 = launcher.time3 = now - 1;
        launcher.time4 = now - 2;
        launcher.time5 = launcher.time6 = launcher.time7 = launcher.time8 = now - 3;
        Frames(150);
        GameObject[] launched = GameObject.FindGameObjectsWithTag("flybaloon");
        Assert.Equal(3, launched.Length);
        Assert.Equal(0.15f, launched[0].GetComponent<ConstantForce>().force.y);

        // Starting from 7 launches, two more due seconds only reach 8, so the count stops there.
        launcher.total = 7;
        launcher.time1 = launcher.time2 = launcher.time3 = launcher.time4 = level.gun.time - 1;
        launcher.time5 = launcher.time6 = launcher.time7 = launcher.time8 = level.gun.time - 2;
        Frames(150);
        Assert.Equal(8, launcher.total);

        launcher.total = 0;
        launcher.time1 = launcher.time2 = launcher.time3 = launcher.time4 = level.gun.time - 1;
        // With every bucket inactive, due launch seconds launch nothing.
        for (int i = 1; i <= 4; i++)
            GameObject.Find("bucket" + i).active = false;
        Frames(150);
        Assert.Equal(0, launcher.total);
    }

    [Fact]
    public void GlowingBalloonBlinksAndAnotherGlowsOnceItIsShot()
    {
        Level level = Play();
        GameObject glowing = level.Glowing();
        bool additive = false, diffuse = false;
        // Over 100 frames, the glowing balloon must show under both shaders, which proves it
        // blinks.
        for (int i = 0; i < 100; i++)
        {
            Host.Frame(0.02f);
            additive |= glowing.renderer.material.shader == Shader.Find("Mobile/Particles/Additive");
            diffuse |= glowing.renderer.material.shader == Shader.Find("Mobile/Diffuse");
        }
        Assert.True(additive && diffuse);
        level.ShootAt(glowing);
        // Within 20 frames of being shot, the glowing balloon's role passes to another balloon.
        Frames(20);
        Assert.NotNull(level.Glowing());
    }

    [Fact]
    public void PauseFreezesAndResumeUndoes()
    {
        Level level = Play();
        AudioSource music = level.pause.GetComponent<AudioSource>();
        music.Play();
        // Escape stops the music, shows the pause screen, freezes time and hides the controls;
        // Resume undoes each part, and the pause button reopens the screen.
        Host.Key(KeyCode.Escape);
        Frames(10);
        Assert.False(music.isPlaying);
        Assert.True(level.pausescreen.active);
        Assert.Equal(0, Time.timeScale);
        Assert.False(level.ui.active || level.scope.active || level.fire.active);

        Tap(GameObject.Find("resume"));
        Assert.True(music.isPlaying);
        Assert.False(level.pausescreen.active);
        Assert.Equal(1, Time.timeScale);
        Assert.True(level.ui.active && level.scope.active && level.fire.active);

        Tap(level.pause);
        Frames(10);
        Assert.True(level.pausescreen.active);
    }

    [Fact]
    public void RestartReloadsTheLevel()
    {
        Level level = Play();
        Tap(level.pause);
        Frames(10);
        // Restart from the pause screen swaps in a new Level at once, with scene index 3.
        Tap(GameObject.Find("restart"));
        Assert.NotSame(level, Level.current);
        Assert.Equal(3, Application.loadedLevel);

        level = Play();
        // With shot set to 3, restart waits: the same Level lasts 8 more frames and is replaced
        // within 3 after that.
        level.gun.shot = 3;
        Frames(2);
        Tap(GameObject.Find("restart"));
        Frames(8);
        Assert.Same(level, Level.current);
        Frames(3);
        Assert.NotSame(level, Level.current);

        // TouchReloadLevel removes its own button and reloads the scene it sits in, index 4 for
        // level 2.
        Scene("level 2", () => Level.Button("reload", null, 0.5f, 0.5f, typeof(TouchReloadLevel)));
        GameObject reload = GameObject.Find("reload");
        Tap(reload);
        Assert.True(reload == null);
        Assert.Equal(4, Application.loadedLevel);
    }

    [Fact]
    public void GameOverOkShowsArcadeAndExit()
    {
        Level level = Play();
        // Arcade and exit appear only once OK is clicked, which also removes the game-over screen
        // and keeps help hidden.
        Frames(60, 1);
        Assert.Null(GameObject.Find("arcade"));
        Assert.Null(GameObject.Find("exit"));
        GameObject.Find("ok").GetComponent<gameoverok>().click();
        Assert.Null(GameObject.Find("gameoverscreen"));
        Assert.False(level.help.active);
        Assert.NotNull(GameObject.Find("arcade"));
        Assert.NotNull(GameObject.Find("exit"));
    }

    [Fact]
    public void RankShowsBalloonsByTheGunsTime()
    {
        int[] times = { 60, 30, 10 };
        float[] shifts = { 0, 0.05f, 0.1f };
        for (int band = 0; band < 3; band++)
        {
            Level level = Play();
            // Gun times of 60, 30 and 10 show 3, 2 and 1 rank balloons. Balloon i sits at x = 0.3
            // + 0.1·i plus that band's shift, so with 30, bal2 lands at 0.3 + 0.2 + 0.05 = 0.55.
            level.gun.mytime = times[band];
            level.gun.shot = 3;
            Frames(2);
            for (int i = 1; i <= 3; i++)
            {
                GameObject balloon = GameObject.Find("bal" + i);
                Assert.Equal(i <= 3 - band, balloon != null);
                if (balloon != null)
                    Assert.Equal(0.3f + 0.1f * i + shifts[band], balloon.transform.position.x, 4);
            }
        }
    }
}
