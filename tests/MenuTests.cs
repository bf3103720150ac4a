/*
 * Builds small menu scenes by hand and checks each front-end script on its own. These are the
 * intro movie, the first-run coin grant, the menu buttons, the ad timer, the highscore and zoom
 * labels, and the coin charge for entering a level. State carried between loads lives in
 * PlayerPrefs, so later loads in a test see what earlier ones saved.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void IntroMoviePlaysThenLoadsTheIntro()
    {
        Scene("intromovie", () => Level.Make("movie", null, typeof(intromovie)));
        Frames(1);
        // On a first run, the logo movie plays hidden and the scene moves on to the intro; once
        // firsttime is set, the movie plays with CancelOnInput.
        Assert.Equal("SELRAZO Logo.mp4 Hidden", Host.movies[0]);
        Assert.Equal("intro", Application.loadedLevelName);

        PlayerPrefs.SetInt("firsttime", 1);
        Host.Load("intromovie");
        Frames(1);
        Assert.Equal("SELRAZO Logo.mp4 CancelOnInput", Host.movies[1]);
    }

    [Fact]
    public void FirstRunGrantsFiftyCoinsOnce()
    {
        Scene("intro", () => Level.Make("wallet", null, typeof(wallet), typeof(GUIText), typeof(walletrs)));
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("firsttime"));
        // The first run grants 50 and sets firsttime; a later run shows the saved 20 instead of
        // granting again.
        Assert.Equal("50rs", GameObject.Find("wallet").guiText.text);

        PlayerPrefs.SetInt("amount", 20);
        Host.Load("intro");
        Frames(1);
        Assert.Equal("20rs", GameObject.Find("wallet").guiText.text);
    }

    [Fact]
    public void MenuButtonsLoadTheirScenesOrQuit()
    {
        Scene("menu", () =>
        {
            Level.Button("arcade", null, 0.2f, 0.5f, typeof(arcade));
            Level.Button("exit", null, 0.4f, 0.5f, typeof(exit));
            Level.Button("back", null, 0.6f, 0.5f, typeof(Animation), typeof(back));
            Level.Button("menu", null, 0.8f, 0.5f, typeof(menu));
        });
        Time.timeScale = 0;
        // A tap at (400, 50) is expected to miss every button, so the scene stays and nothing
        // quits.
        Host.Tap(new Vector2(400, 50));
        Host.Frame(0.02f);
        Assert.Equal("menu", Application.loadedLevelName);
        Assert.False(Host.quit);

        Tap(GameObject.Find("exit"));
        Assert.True(Host.quit);
        // Exit and menu both set the time scale back to 1, so leaving a frozen scene does not
        // carry the freeze along.
        Assert.Equal(1, Time.timeScale);

        Time.timeScale = 0;
        Tap(GameObject.Find("menu"));
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("intro", Application.loadedLevelName);

        Host.Load("menu");
        Tap(GameObject.Find("back"));
        Assert.Equal("intro", Application.loadedLevelName);

        Host.Load("menu");
        GameObject.Find("arcade").GetComponent<arcade>().click();
        // click() runs no frame, and a load takes effect only at the end of a frame, hence the
        // extra frame.
        Host.Frame(0.02f);
        Assert.Equal("arcademode", Application.loadedLevelName);
    }

    [Fact]
    public void AdShowsAfterThirtySecondsThenWaitsThirtyMore()
    {
        Scene("intro", () => Level.Make("ads", null, typeof(AdController)));
        // No ad appears in the first 30 frames; the first comes on the 31st, and the next comes 31
        // frames after that.
        Frames(30, 1);
        Assert.Empty(Host.ads);
        Frames(1, 1);
        Assert.Equal(1, Host.ads["defaultVideoAndPictureZone"]);
        Frames(30, 1);
        Assert.Equal(1, Host.ads["defaultVideoAndPictureZone"]);
        Frames(1, 1);
        Assert.Equal(2, Host.ads["defaultVideoAndPictureZone"]);
    }

    [Fact]
    public void MenuLabelsShowTheSavedHighscoreAndZoom()
    {
        PlayerPrefs.SetInt("highscore", 7);
        PlayerPrefs.SetInt("zoom", 4);
        Scene("intro", () =>
        {
            Level.Make("highscore", null, typeof(GUIText), typeof(highscore));
            Level.Make("totalzoom", null, typeof(GUIText), typeof(totalzoom));
        });
        Frames(1);
        Assert.Equal("7", GameObject.Find("highscore").guiText.text);
        Assert.Equal("4", GameObject.Find("totalzoom").guiText.text);
    }

    [Fact]
    public void LevelEntryCostsTenCoinsUntilTheAmountIsNegative()
    {
        // The amount goes from 15 to 5, then from 5 to -5; once it is negative, entry no longer
        // charges.
        PlayerPrefs.SetInt("amount", 15);
        Scene("level 1", () => Level.Make("levelcounter", null, typeof(levelcounter)));
        Frames(1);
        Assert.Equal(5, PlayerPrefs.GetInt("amount"));
        Host.Load("level 1");
        Frames(1);
        Assert.Equal(-5, PlayerPrefs.GetInt("amount"));
        Host.Load("level 1");
        Frames(1);
        Assert.Equal(-5, PlayerPrefs.GetInt("amount"));
    }
}
