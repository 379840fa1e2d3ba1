/*
 * Clicking new game must wait 0.5 s. It then resets "dinheiro" from 7 to 100, clears jogoSalvo1,
 * writes the starting keys and loads scene 1.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void A1_NewGameWritesStartingKeysAndLoadsLevel1()
    {
        PlayerPrefs.SetInt("dinheiro", 7);
        PlayerPrefs.SetInt("jogoSalvo1", 1);
        Player.Click(Scene.Create("newGame", typeof(newGame)));
        Assert.Equal(0, Application.loadedLevel);
        Player.Seconds(0.5f);
        Assert.Equal(100, Int("dinheiro"));
        Assert.Equal(10, Int("carne"));
        Assert.Equal(1, Int("fasesAbertas"));
        Assert.Equal(1, Int("tamerLevel"));
        Assert.Equal(0, Int("jogoSalvo1"));
        Assert.Equal(1, Application.loadedLevel);
    }
}
