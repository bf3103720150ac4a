/*
 * Builds the level-select scene by hand: ten level buttons with lock icons, the Go button with its
 * LevelLoader, and a progress label. The tests then drive the scene with touches and saved
 * PlayerPrefs keys. The first test unlocks levels one at a time and checks that only unlocked
 * buttons name a level on Go. It also checks that the picked button animates and turns white while
 * the rest go grey, and that saved progress follows the count of open levels. The second test
 * picks level 2, presses Go, and follows the loading screen frame by frame until the scene
 * changes.
 */
using System;
using System.Collections.Generic;
using StandIn;
using UnityEngine;
using Xunit;

public class LevelSelectTests : SceneTest
{
    /// <summary>
    /// Indexed by level number minus one; each level has its own class, so the locks field is
    /// reached by name through reflection.
    /// </summary>
    static readonly Type[] buttons = { typeof(LevelOneButton), typeof(LevelTwoButton), typeof(LevelThreeButton),
        typeof(LevelFourButton), typeof(LevelButton5), typeof(LevelButton6), typeof(LevelButton7),
        typeof(LevelButton8), typeof(LevelButton9), typeof(LevelTenButton) };

    GameObject[] levels = new GameObject[10];
    GameObject go, screen;

    // The level select: ten highlighted level buttons with their locks, Go and its loading screen.
    // The buttons are made last to first, since Unity's update order is not the level order.
    void Build()
    {
        screen = Level.Make("levels", null);
        for (int i = 9; i >= 0; i--)
        {
            // Levels 1–5 form a row at height 0.7 and levels 6–10 a row at 0.4, with x stepping by
            // 0.2 from 0.1, so level 7 (i = 6) goes to 0.3, 0.4.
            levels[i] = Level.Button("level" + (i + 1), screen, 0.1f + 0.2f * (i % 5), i < 5 ? 0.7f : 0.4f, typeof(Animation), buttons[i]);
            levels[i].tag = "shinebaloon";
            GameObject lockIcon = Level.Make("lock", levels[i]);
            // Locks start hidden; the first test expects every locked level's lock to be showing
            // after one frame.
            lockIcon.active = false;
            buttons[i].GetField("locks").SetValue(levels[i].GetComponent(buttons[i]), lockIcon);
        }
        go = Level.Button("Go", null, 0.5f, 0.1f, typeof(LevelLoader));
        go.tag = "go";
        LevelLoader loader = go.GetComponent<LevelLoader>();
        loader.loadingscreen = Level.Make("loadingscreen", null);
        loader.emptybar = Level.Make("emptybar", null);
        loader.bar = Level.Make("bar", null);
        loader.percentage = Level.Make("percentage", null, typeof(GUIText));
        loader.oldscreen = screen;
        Level.Make("progress", null, typeof(GUIText), typeof(progress));
    }

    [Fact]
    public void UnlockedLevelsAreNamedOnGoAndLockedOnesIgnoreTouches()
    {
        Scene("levels", Build);
        Frames(1);
        Tap(levels[1]);
        Assert.Null(go.GetComponent<LevelLoader>().levelname);
        Assert.False(go.guiTexture.enabled);
        for (int i = 1; i < 10; i++)
            Assert.True(((GameObject)buttons[i].GetField("locks").GetValue(levels[i].GetComponent(buttons[i]))).active);

        // Expected saved progress once levels 1 to n are open: ten per level up to 80, then 100
        // with all ten.
        int[] progress = { 0, 10, 20, 30, 40, 50, 60, 70, 80, 100 };
        for (int n = 1; n <= 10; n++)
        {
            // Key n + 2 marks level n as unlocked, the same rule by which key "4" opens level 2 in
            // the next test.
            PlayerPrefs.SetInt((n + 2).ToString(), 1);
            Frames(1);
            Tap(levels[n - 1]);
            Assert.Equal("level " + n, go.GetComponent<LevelLoader>().levelname);
            Assert.True(go.guiTexture.enabled);
            Assert.True(levels[n - 1].GetComponent<Animation>().isPlaying);
            for (int i = 0; i < 10; i++)
                Assert.Equal(i == n - 1 ? Color.white : Color.grey, levels[i].guiTexture.color);
            Assert.Equal(progress[n - 1], PlayerPrefs.GetInt("progress"));
        }
        Assert.Equal("100%", GameObject.Find("progress").guiText.text);
    }

    [Fact]
    public void GoShowsTheLoadingScreenThenLoadsTheLevel()
    {
        Scene("levels", Build);
        PlayerPrefs.SetInt("4", 1);
        Frames(1);
        Tap(levels[1]);
        Tap(go);
        Assert.True(go.guiTexture.pixelInset.width < 0);
        List<string> shown = new List<string>();
        for (int i = 0; i < 20 && Application.loadedLevelName == "levels"; i++)
        {
            Host.Frame(0.02f);
            if (GameObject.Find("percentage") != null)
            {
                shown.Add(GameObject.Find("percentage").guiText.text);
                Assert.Null(GameObject.Find("levels"));
                Assert.NotNull(GameObject.Find("loadingscreen"));
                Assert.NotNull(GameObject.Find("bar"));
            }
        }
        // Some frame must show the half-way text; reaching level 2 then gives scene index 4.
        Assert.Contains("Loading 50 %", shown);
        Assert.Equal("level 2", Application.loadedLevelName);
        Assert.Equal(4, Application.loadedLevel);
    }
}
