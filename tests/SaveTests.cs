/*
 * Checks that training gains reach the right slot's keys. A helper runs accuracy training in scene
 * 41 by firing, landing up to 30 hits and waiting for completion. The tests compare acc keys for
 * slot 0 and for a pet picked from pen 1. Continue is checked for its greyed state without a save,
 * and for loading slot 0 into scene 2 or the pens scene 44. The demo timer's end is checked for
 * clearing the save.
 */
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Training gains kept through main.Save/Load (C1 accuracy), Continue (A2) and the demo's end (A6).</summary>
public class SaveTests : GameTest
{
    /// <summary>Level 41's accuracy training: shots from botaoAtirarAC that hit the target score; 30 hits complete it.</summary>
    static GameObject AccuracyTraining(int shots)
    {
        Level(41);
        Scene.Create("mainAC", typeof(mainAC));
        GameObject target = Scene.Create("alvo", typeof(colisao));
        var button = Scene.Create<botaoAtirarAC>("atirar");
        // The shot is tagged and made a prefab, so each click spawns a "tiro(Clone)" that Touch
        // can put on the target.
        button.tiro.tag = "tiro";
        Player.MakePrefab(button.tiro);
        GameObject result = Scene.Create("resultado", typeof(resultadoAC));
        Player.Seconds(3.1f);
        for (int i = 0; i < shots; i++)
        {
            Player.Click(button.gameObject);
            // Only the first 30 shots hit; any further shots count as misses.
            if (i < 30) Player.Touch(GameObject.Find("tiro(Clone)"), target);
        }
        Player.Frame();
        Assert.Equal("completou", mainAC.estadoTreinamento);
        return result;
    }

    [Fact]
    public void C1_AccuracyTrainingRaisesTheSlotsAccKey()
    {
        // Slot 0 reads plain acc. 33 shots with 30 hits give 4 bonus points, shown as num4, so acc
        // becomes 5 + 4 = 9.
        PlayerPrefs.SetInt("acc", 5);
        main.digimonNum = 0;
        main.Load();
        GameObject result = AccuracyTraining(33);
        var bonus = Scene.Create<numBonusAC>("bonus");
        Player.Frame();
        Assert.Equal(4, mainAC.pontosGanhos);
        Assert.Same(bonus.num4, bonus.GetComponent<SpriteRenderer>().sprite);
        Player.Click(result);
        Player.Frame();
        Assert.Equal(9, Int("acc"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void C1_APetPickedInPen1KeepsItsOwnGain()
    {
        // Picking pen 1 sets digimonNum to 1, so the gain goes to acc1 (20 + 4 = 24) while acc and
        // power1 stay unchanged.
        PlayerPrefs.SetInt("acc", 5);
        PlayerPrefs.SetInt("acc1", 20);
        PlayerPrefs.SetInt("power1", 7);
        PlayerPrefs.SetInt("habitat1Ocupado", 1);
        PlayerPrefs.SetString("habitat1ovoTempo", System.DateTime.Now.ToString());
        PlayerPrefs.SetString("habitat1inicioSono", System.DateTime.Now.ToString());
        Level(3);
        Player.Click(Scene.Create("habitat1", typeof(Habitat1)));
        Assert.Equal(1, main.digimonNum);
        Player.Click(AccuracyTraining(30));
        Player.Frame();
        Assert.Equal(24, Int("acc1"));
        Assert.Equal(7, Int("power1"));
        Assert.Equal(5, Int("acc"));
    }

    [Fact]
    public void A2_ContinueLoadsSlot0AndIsGreyedWithoutASave()
    {
        PlayerPrefs.SetInt("novaFormulaStatus", 1);
        var button = Scene.Create("continue", typeof(@continue));
        Player.Frame();
        // Without jogoSalvo1 the button is drawn at alpha 0.3, and a click loads nothing.
        Assert.Equal(0.3f, button.GetComponent<SpriteRenderer>().color.a);
        Player.Click(button);
        Player.Seconds(1);
        Assert.Equal(0, Application.loadedLevel);

        PlayerPrefs.SetInt("jogoSalvo1", 1);
        PlayerPrefs.SetInt("power", 12);
        PlayerPrefs.SetInt("stamina", 4);
        // Continue loads slot 0 even though digimonNum is 2, copies power and stamina into main,
        // and goes to scene 2.
        main.digimonNum = 2;
        button = Scene.Create("continue", typeof(@continue));
        Player.Frame();
        Assert.Equal(1f, button.GetComponent<SpriteRenderer>().color.a);
        Player.Click(button);
        Player.Seconds(0.5f);
        Assert.Equal(0, main.digimonNum);
        Assert.Equal(12, main.power);
        Assert.Equal(4, main.stamina);
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void A2_ContinueWithPen0AsleepOpensThePensWithSlot0Loaded()
    {
        PlayerPrefs.SetInt("novaFormulaStatus", 1);
        PlayerPrefs.SetInt("jogoSalvo1", 1);
        // With pen 0 asleep, Continue goes to scene 44 instead, still with slot 0's stats loaded.
        PlayerPrefs.SetInt("habitat0dormindo", 1);
        PlayerPrefs.SetInt("power", 12);
        var button = Scene.Create("continue", typeof(@continue));
        Player.Frame();
        Player.Click(button);
        Player.Seconds(0.5f);
        Assert.Equal(44, Application.loadedLevel);
        Assert.Equal(12, main.power);
    }

    [Fact]
    public void A6_DemoEndsAfter1200SecondsAndClosesContinue()
    {
        PlayerPrefs.SetInt("jogoSalvo1", 1);
        // The timer keeps running across the Level(2) change: at 1199 s the save stands, and at
        // 1200 s jogoSalvo1 is 0 and scene 3 loads.
        Scene.Create("demo", typeof(TempoDemo));
        Player.Seconds(1199);
        Assert.Equal(1, Int("jogoSalvo1"));
        Level(2);
        Player.Seconds(1);
        Assert.Equal(0, Int("jogoSalvo1"));
        Assert.Equal(3, Application.loadedLevel);
    }
}
