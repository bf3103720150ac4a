using StandIn;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void FirstRunGrantsFiftyCoinsOnce()
    {
        Scene("intro", () => Level.Make("wallet", null, typeof(wallet), typeof(GUIText), typeof(walletrs)));
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("firsttime"));
        Assert.Equal("50rs", GameObject.Find("wallet").guiText.text);

        PlayerPrefs.SetInt("amount", 20);
        Host.Load("intro");
        Frames(1);
        Assert.Equal("20rs", GameObject.Find("wallet").guiText.text);
    }
}
