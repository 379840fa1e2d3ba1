using StandIn;
using UnityEngine;
using Xunit;

public class SoundTests : GameTest
{
    [Fact]
    public void F1_SoundButtonFlipsSomBetweenOnAndOff()
    {
        var button = Scene.Create("som", typeof(turnSoundONOff));
        Player.Frame();
        Assert.Equal(1, Int("Som"));
        Player.Click(button);
        Assert.Equal(2, Int("Som"));
        Assert.Null(Player.Playing(button.audio));
        Player.Click(button);
        Assert.Equal(1, Int("Som"));
        Assert.NotNull(Player.Playing(button.audio));
    }
}
