/*
 * Each test stages one game component through PlayerPrefs or static fields, then runs frames,
 * clicks or touches. It checks one number, sprite or flag that the component must get right. The
 * draw tests repeat clicks and collect the results in a set, to show that the last index can come
 * up.
 */
using System.Collections.Generic;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>Plain slips that gave players wrong results, one group per part.</summary>
public class SlipTests : GameTest
{
    [Fact]
    public void Missions_LevelPrizeAddsTwiceItsTrainingPoints()
    {
        // Worked numbers: level 10 + premioLevel 3 = 13, and TRpoints 4 + 2 × 3 = 10.
        PlayerPrefs.SetInt("premioLevel", 3);
        PlayerPrefs.SetInt("level", 10);
        PlayerPrefs.SetInt("TRpoints", 4);
        GameObject prize = Scene.Create("premio", typeof(adicionaLevelMissao), typeof(numeroAutomatico));
        Scene.Set(prize, "objetos", "5");
        Scene.Set(prize, "vetor", "10");
        Player.Frame();
        Assert.Equal(13, Int("level"));
        Assert.Equal(10, Int("TRpoints"));
    }

    [Fact]
    public void Coliseum_GiftCanDrawItsLastPrize()
    {
        PlayerPrefs.SetInt("giftRank", 1);
        var drawn = new HashSet<int>();
        // Twenty draws over two prizes. If each prize is equally likely, the chance of missing one
        // is about 2 in a million.
        for (int i = 0; i < 20; i++)
        {
            var gift = Scene.Create<abreGift>("gift");
            gift.gifts = new[] { new Sprite() };
            gift.rank1prize = new[] { Scene.Create("premio0"), Scene.Create("premio1") };
            foreach (GameObject prize in gift.rank1prize) Player.MakePrefab(prize);
            Player.Frame();
            Player.Click(gift.gameObject);
            drawn.Add(gift.sorteio);
        }
        Assert.Equal(new HashSet<int> { 0, 1 }, drawn);
        // The last prize must also be spawned as a clone, not only drawn.
        Assert.NotNull(GameObject.Find("premio1(Clone)"));
    }

    [Fact]
    public void Pen1_AsleepWithAFreshSleepStartStaysAsleep()
    {
        // Both times are stored as strings in the current culture. The sleep start is five minutes
        // old, and after two frames the pen must not be woken.
        PlayerPrefs.SetString("habitat1ovoTempo", System.DateTime.Now.ToString());
        PlayerPrefs.SetString("habitat1inicioSono", System.DateTime.Now.AddMinutes(-5).ToString());
        PlayerPrefs.SetInt("habitat1dormindo", 1);
        Level(3);
        Scene.Create("habitat1", typeof(Habitat1));
        Player.Frames(2);
        Assert.Equal(1, Int("habitat1dormindo"));
    }

    [Fact]
    public void StageMap_Stage26ShowsItsOwnSprite()
    {
        mainS.faseEscolhida = 26;
        var map = Scene.Create<Mapa>("mapa");
        Player.Frame();
        Assert.Same(map.fase26, map.GetComponent<SpriteRenderer>().sprite);
    }

    [Fact]
    public void EggScreen_CrownsAreCountedOncePerVisit()
    {
        PlayerPrefs.SetInt("challenge1", 1);
        PlayerPrefs.SetInt("challenge7", 1);
        // Two challenges are set, and the counter is built once in each of two scenes. The static
        // coroas must read 2, not the 4 that adding across visits would give.
        Scene.Create("coroas", typeof(numCoroas));
        Player.Frame();
        Level(51);
        Scene.Create("coroas", typeof(numCoroas));
        Player.Frame();
        Assert.Equal(2, numCoroas.coroas);
    }

    [Fact]
    public void PenJobs_ExplorerCanBringItsLastPrize()
    {
        Scene.Create("mainItem", typeof(mainItem));
        var collect = Scene.Create<colectExplorer>("coletar");
        collect.habitatNUM = 1;
        var drawn = new HashSet<int>();
        for (int i = 0; i < 120; i++)
        {
            // Re-armed before every click, so each click draws a prize.
            PlayerPrefs.SetInt("habitat1podeColetarExplorer", 1);
            Player.Click(collect.gameObject);
            drawn.Add(mainItem.itemSorteado);
        }
        // In 120 draws, index 20 must appear and 21 must never appear.
        Assert.Contains(20, drawn);
        Assert.DoesNotContain(21, drawn);
    }

    [Fact]
    public void Battle_BurnToZeroKillsTheEnemyAndEndsTheStage()
    {
        Level(5);
        var enemy = Scene.Create<Enemy>("inimigo");
        enemy.HP = 2;
        // A long firing interval keeps enemy shots out of the test.
        enemy.intervaloTiro = 100;
        enemy.danoPref = Scene.Create("dano", typeof(DanoUI));
        Player.MakePrefab(enemy.danoPref);
        Player.Seconds(0.2f);
        // After 0.2 s the enemy has counted itself in temInimigos.
        Assert.Equal(1, mainB.temInimigos);
        GameObject flame = Scene.Create("chama");
        flame.tag = "chamaBebe";
        // A touch from a chamaBebe-tagged object takes one HP at once. The remaining point must go
        // within the next 1.1 s.
        Player.Touch(flame, enemy.gameObject);
        Assert.Equal(1, enemy.HP);
        Player.Seconds(1.1f);
        // A destroyed Unity object compares equal to null, so this checks that the enemy was
        // destroyed.
        Assert.True(enemy == null);
        Assert.Equal(0, mainB.temInimigos);
        Assert.True(mainB.fimfase);
    }

    [Fact]
    public void Care_TwoPoopsShowTheDirtBubble()
    {
        Level(2);
        Scene.Create("coco", typeof(fazCoco));
        var bubble = Scene.Create<BalaoNecessidade>("balao");
        // coco is refilled to 100 before each frame, so each frame makes one poop and sujeira
        // reaches 2.
        for (int i = 0; i < 2; i++)
        {
            PlayerPrefs.SetFloat("coco", 100);
            Player.Frame();
        }
        Assert.Equal(2, main.sujeira);
        Assert.True(bubble.ComCoco);
    }
}
