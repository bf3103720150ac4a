// The start: plays level 1 through the stand-in's host side, as a player would, and prints after
// each step what the game's labels show and which screen is up. Everything printed comes from the
// project's scripts.
using System;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    static void Main()
    {
        Host.build = Level.Build;
        Host.Load("level 1");
        Level level = Level.current;
        Host.Frame(0.02f);
        Show(level, "first frame");

        level.RunLoadingBar();
        Show(level, "loading bar done");

        level.helpok.GetComponent<helpok>().click();
        Host.Frame(0.02f);
        Show(level, "OK on the help");

        Host.Tap(Host.Centre(level.scope));
        Host.Frame(0.02f);
        Show(level, "touch on the scope");

        ShootGlowing(level);
        Show(level, "shot at the glowing balloon");

        Host.Key(KeyCode.Escape);
        for (int i = 0; i < 10; i++)
            Host.Frame(0.02f);
        Show(level, "Escape");

        Host.Tap(Host.Centre(GameObject.Find("resume")));
        Host.Frame(0.02f);
        Show(level, "touch on resume");

        while (!level.levelcomplete.active && !level.gameover.active)
            ShootGlowing(level);
        Show(level, "more shots");
    }

    // Waits a second, and until randomjs makes a balloon glow, then shoots it.
    static void ShootGlowing(Level level)
    {
        for (int i = 0; i < 50 || i < 150 && level.Glowing() == null; i++)
            Host.Frame(0.02f);
        level.ShootAt(level.Glowing());
    }

    static void Show(Level level, string step)
    {
        string screen = level.pausescreen.active ? "pause" : level.levelcomplete.active ? "level complete"
            : level.gameover.active ? "game over" : level.help.active ? "help" : level.canvas.active ? "play" : "loading";
        Console.WriteLine("{0,-28} ammo {1,-3} shots {2,-3} time {3,-6} zoom {4,-3} highscore {5,-3} screen: {6}", step,
            level.ammo.GetComponent<Text>().text, level.shots.GetComponent<Text>().text, level.time.guiText.text,
            level.charges.guiText.text, PlayerPrefs.GetInt("highscore"), screen);
    }
}
