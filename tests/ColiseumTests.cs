/*
 * Drives the coliseum entry, scanner and recharge, rank gates, arena and virus features through
 * simulated clicks, touches, frames and seconds. After each step it checks the PlayerPrefs keys,
 * statics and loaded scene index left behind. Each test inherits GameTest, so statics restart at
 * their launch values and prefs use a file of the test's own. Each test therefore seeds every key
 * it reads before acting. Within a test the steps share state and must run in order: later
 * assertions rely on values written by earlier clicks, such as the dinheiro left after paying the
 * entry fee.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ColiseumTests : GameTest
{
    [Fact]
    public void D8_ColiseumFeeDifficultyScanCostAndPrizeByRank()
    {
        PlayerPrefs.SetInt("dinheiro", 30);
        PlayerPrefs.SetInt("mostrarScanTutorial", 1);
        PlayerPrefs.SetInt("ehMissao", 1); // left by the mission board; the coliseum exit must not take the mission branch
        var entry = Scene.Create<playColiseum>("rank2");
        entry.rank = 2; entry.preco = 50; entry.hpMultiplier = 1.5f; entry.danoMultiplier = 2; entry.danoAdicionado = 3;
        // With dinheiro 30 against a preco of 50 the click must be refused: the balance stays 30
        // and the loaded scene stays 0.
        Player.Click(entry.gameObject);
        Assert.Equal(30, Int("dinheiro"));
        Assert.Equal(0, Application.loadedLevel);
        PlayerPrefs.SetInt("dinheiro", 80);
        // Now 80 covers the fee, so 80 - 50 = 30 remains. The entry's settings land in statics:
        // danoAdicionado 3 becomes ColiseumDificult, hpMultiplier 1.5 becomes ColiseumHp and
        // danoMultiplier 2 becomes ColiseumMultiplier.
        Player.Click(entry.gameObject);
        Assert.Equal(30, Int("dinheiro"));
        Assert.Equal(0, Int("ehMissao"));
        // The rank played is kept in prefs so the exit screen can later pick the matching
        // streakRank key.
        Assert.Equal(2, Int("rankJogado"));
        Assert.Equal(3, main.ColiseumDificult);
        Assert.Equal(1.5f, main.ColiseumHp);
        Assert.Equal(2f, main.ColiseumMultiplier);
        Assert.Equal(114, Application.loadedLevel);

        PlayerPrefs.SetInt("scanEnergy", 4);
        GameObject boss = Prefab("C_SkullGreymon", "Untagged", typeof(Enemy));
        boss.tag = "enemyColiseum";
        boss.GetComponent<Enemy>().HP = 20;
        var arena = Scene.Create<mainColiseum>("coliseum");
        arena.boss = new[] { boss };
        var scanner = Scene.Create<coliderPraScanear>("scanner");
        scanner.scan = Prefab("scan", "Untagged", typeof(scan));
        scanner.cloneScan = null;
        // After 0.6 s the arena has put up its enemy from boss, and the expected HP is 20 ×
        // ColiseumHp 1.5 = 30. This depends on the multiplier set by the entry click above still
        // being in place.
        Player.Seconds(0.6f);
        Assert.Equal(30, arena.enemy.GetComponent<Enemy>().HP);
        // A scanEnergy of 4 is too little to scan: energy is untouched and no scan clone is made.
        Player.Click(scanner.gameObject);
        Assert.Equal(4, Int("scanEnergy"));
        Assert.True(scanner.cloneScan == null);

        PlayerPrefs.SetInt("scanEnergy", 12);
        // Two clicks in a row: the test expects a total drop of only 5 (12 to 7), not a charge for
        // each click.
        Player.Click(scanner.gameObject);
        Player.Click(scanner.gameObject);
        Assert.Equal(7, Int("scanEnergy"));
        Player.Seconds(3.6f);
        Assert.NotNull(GameObject.Find("scan(Clone)"));

        // Destroying the enemy counts as a win. Two frames let the game react, then
        // premioGanhoScan names one of three chip keys, that key holds 2 (the same number as the
        // entry's rank), ColiseumVitoria is 1 and the scan clone is removed.
        Object.Destroy(arena.enemy);
        Player.Frames(2);
        string prize = PlayerPrefs.GetString("premioGanhoScan");
        Assert.Contains(prize, new[] { "evilChip", "dragonChip", "fireChip" });
        Assert.Equal(2, Int(prize));
        Assert.Equal(1, Int("ColiseumVitoria"));
        Assert.Null(GameObject.Find("scan(Clone)"));
    }

    [Fact]
    public void D8_ScannerRechargeByDigicoinGoldOrItemAndBack()
    {
        Level(114);
        // The recharge button stores the scene it was opened from (114) in antesScanScene before
        // loading scene 69. The back button at the end of this test returns there.
        Player.Click(Scene.Create("recarga", typeof(trocaParaRecargaScan)));
        Assert.Equal(114, Int("antesScanScene"));
        Assert.Equal(69, Application.loadedLevel);

        Scene.Create("main", typeof(main));
        PlayerPrefs.SetInt("scanEnergy", 3);
        PlayerPrefs.SetInt("dinheiro", 99);
        var coin = Scene.Create<recargaScanner>("coin");
        var gold = Scene.Create<recargaScanner>("gold");
        gold.vip = true;
        // With no digicoin and 99 dinheiro both buttons refuse. The gold button charges 100
        // further down, so 99 is one short.
        Player.Click(coin.gameObject);
        Player.Click(gold.gameObject);
        Assert.Equal(3, Int("scanEnergy"));
        Assert.Equal(99, Int("dinheiro"));

        PlayerPrefs.SetInt("digicoin", 2);
        // One digicoin is spent (2 to 1) and scanEnergy is filled to 100 rather than raised by a
        // fixed step.
        Player.Click(coin.gameObject);
        Assert.Equal(1, Int("digicoin"));
        Assert.Equal(100, Int("scanEnergy"));

        PlayerPrefs.SetInt("scanEnergy", 10);
        PlayerPrefs.SetInt("dinheiro", 150);
        // The vip button takes 100 of the 150 dinheiro and also fills energy to 100. Player.Urls
        // staying empty shows the purchase opens no link.
        Player.Click(gold.gameObject);
        Assert.Equal(50, Int("dinheiro"));
        Assert.Equal(100, Int("scanEnergy"));
        Assert.Empty(Player.Urls);

        PlayerPrefs.SetInt("scanEnergy", 0);
        PlayerPrefs.SetInt("itemScannerEnergy", 2);
        var item = Scene.Create<useScannerEnergy>("item");
        GameObject menu = item.pai;
        // The item path uses itemScannerEnergy (2 to 1) instead of money. Afterwards the menu
        // referenced by item.pai must be destroyed.
        Player.Click(item.gameObject);
        Assert.Equal(1, Int("itemScannerEnergy"));
        Assert.Equal(100, Int("scanEnergy"));
        Assert.True(menu == null);

        var back = Scene.Create("voltar", typeof(retornaDoRecargaScaner));
        // One frame passes before the back button is clicked. The click then loads the scene saved
        // in antesScanScene.
        Player.Frame();
        Player.Click(back);
        Assert.Equal(114, Application.loadedLevel);
    }

    [Fact]
    public void D9_RankGateWinStreakLossAndGift()
    {
        PlayerPrefs.SetInt("level", 30);
        (int rank, int min, int max, int scene)[] gates = { (1, 1, 40, 117), (2, 41, 80, 0), (3, 20, 25, 120) };
        foreach (var g in gates)
        {
            Level(0);
            var gate = Scene.Create<decideEntraCOliseum>("gate" + g.rank);
            gate.rank = g.rank; gate.minLevel = g.min; gate.maxLevel = g.max;
            Player.Frame();
            int before = Player.Objects.Count;
            Player.Click(gate.gameObject);
            Assert.Equal(g.scene, Application.loadedLevel);
            // When the gate refuses, the click must add exactly one object to the scene instead of
            // loading.
            if (g.scene == 0) Assert.Equal(before + 1, Player.Objects.Count);
        }

        Level(114);
        main.ColiseumDificult = 3;
        PlayerPrefs.SetInt("ColiseumVitoria", 1);
        PlayerPrefs.SetInt("rankJogado", 1);
        PlayerPrefs.SetInt("streakRank1", 5);
        PlayerPrefs.SetInt("TRpoints", 2);
        GameObject exit = Scene.Create("sair", typeof(clicaSaiFase));
        // The exit is clicked only after 3.1 s, the same wait as in the loss case below.
        Player.Seconds(3.1f);
        // A win at rank 1 raises level 30 to 31, TRpoints 2 to 3 and streakRank1 5 to 6. It copies
        // the streak to starRankAnimacao, sets giftRank, resets ColiseumDificult to 0 and loads
        // scene 115.
        Player.Click(exit);
        Assert.Equal(31, Int("level"));
        Assert.Equal(3, Int("TRpoints"));
        Assert.Equal(6, Int("streakRank1"));
        Assert.Equal(6, Int("starRankAnimacao"));
        Assert.Equal(1, Int("giftRank"));
        Assert.Equal(0, main.ColiseumDificult);
        Assert.Equal(115, Application.loadedLevel);

        var stars = Scene.Create<animacaoColiseumResults>("stars");
        stars.stars = Enumerable.Range(0, 6).Select(i => Scene.Create("star" + i)).ToArray();
        foreach (GameObject s in stars.stars) s.GetComponent<SpriteRenderer>().enabled = false;
        var gift = Scene.Create<abreGift>("gift");
        gift.gifts = new[] { new Sprite() };
        gift.rank1prize = new[] { Prefab("prize", "Untagged") };
        var streak = Scene.Create<abreGiftStreak>("streak");
        streak.rank1 = true;
        // After one frame, with starRankAnimacao 6, the star at index 4 is lit and index 5 is not.
        // The 2-second wait below lights index 5, so the last star comes in later.
        Player.Frame();
        Assert.True(stars.stars[4].GetComponent<SpriteRenderer>().enabled);
        Assert.False(stars.stars[5].GetComponent<SpriteRenderer>().enabled);
        Assert.True(streak.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(gift.gifts[0], gift.GetComponent<SpriteRenderer>().sprite);
        Player.Seconds(2);
        Assert.True(stars.stars[5].GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(1.3f, gift.transform.position.y);
        // Opening the gift spends the streak (streakRank1 back to 0), spawns the rank-1 prize
        // clone and destroys the gift object.
        Player.Click(gift.gameObject);
        Assert.Equal(0, Int("streakRank1"));
        Assert.NotNull(GameObject.Find("prize(Clone)"));
        Assert.True(gift == null);

        PlayerPrefs.SetInt("streakRank1", 6);
        // The streak button clears the streak too, then hides its own sprite.
        Player.Click(streak.gameObject);
        Assert.False(streak.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(0, Int("streakRank1"));

        Level(114);
        PlayerPrefs.SetInt("ColiseumVitoria", 0);
        PlayerPrefs.SetInt("rankJogado", 2);
        PlayerPrefs.SetInt("streakRank2", 4);
        exit = Scene.Create("sair", typeof(clicaSaiFase));
        Player.Seconds(3.1f);
        // A loss at rank 2 resets streakRank2 from 4 to 0. It leaves level at 31 and loads scene 2
        // instead of 115.
        Player.Click(exit);
        Assert.Equal(0, Int("streakRank2"));
        Assert.Equal(31, Int("level"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void D10_ArenaSpawnsTougherEnemiesCountsKillsAndSpendsPointsOnTickets()
    {
        Level(60);
        // tagBattle is set before the spawner's first frame; the spawner below runs with it on.
        mainB.tagBattle = true;
        GameObject enemy = Prefab("inimigo", "Untagged", typeof(Enemy));
        enemy.GetComponent<Enemy>().HP = 1;
        enemy.GetComponent<Enemy>().danoPref = Prefab("dano", "Untagged", typeof(DanoUI));
        var spawner = Scene.Create<invocadorDeMonstrosDireita>("spawner");
        spawner.inimigo1 = enemy;
        var label = Scene.Create("pontos", typeof(mudaPontos), typeof(Text));
        // The first frame spawns one enemy. By 8.1 s there are three, with HP rising by one per
        // spawn from the prefab's 1: 1, 2, 3.
        Player.Frame();
        Assert.Single(Player.Objects, o => o.name == "inimigo(Clone)");
        Player.Seconds(8.1f);
        Enemy[] spawned = Player.Objects.Where(o => o.name == "inimigo(Clone)").Select(o => o.GetComponent<Enemy>()).ToArray();
        Assert.Equal(new[] { 1, 2, 3 }, spawned.Select(e => e.HP));
        Assert.Equal(3, invocadorDeMonstrosDireita.inimigosInicializados);

        foreach (Enemy e in spawned.Take(2))
        {
            GameObject shot = Scene.Create("tiro");
            shot.tag = "tiroBatalha";
            // HP goes back to 1 before each hit, so a single tiroBatalha touch is expected to kill
            // the enemy.
            e.HP = 1;
            Player.Touch(e.gameObject, shot);
        }
        // Two kills give pontos 2 and copy it to main.pontosArena. The mudaPontos label shows "2".
        Player.Frames(2);
        Assert.Equal(2, invocadorDeMonstrosDireita.pontos);
        Assert.Equal(2, main.pontosArena);
        Assert.Equal("2", label.GetComponent<Text>().text);

        // The results screen counts up to the score, then shows it and brings the OK button back.
        Level(62);
        main.pontosArena = 45;
        var count = Scene.Create("contagem", typeof(mudaPontos), typeof(Text)).GetComponent<mudaPontos>();
        count.results = true;
        var results = Scene.Create<mainResultsArena>("results");
        results.textoTickets = Scene.Create("tickets", typeof(Text));
        // At first the OK button is parked at x 20. It is still there at 4 s while the count runs,
        // and it returns to x 0 once the count reaches 45 by 7.5 s.
        Player.Frame();
        Assert.Equal(20f, results.botaoOk.transform.position.x);
        Player.Seconds(4);
        Assert.Equal(20f, results.botaoOk.transform.position.x);    // still counting
        Player.Seconds(3.5f);
        Assert.Equal("45", count.GetComponent<Text>().text);
        Assert.Equal("45", results.textoTickets.GetComponent<Text>().text);
        Assert.Equal(0f, results.botaoOk.transform.position.x);

        PlayerPrefs.SetInt("carne", 1);
        var meatAndApple = Scene.Create<compraTickets>("carneMaca");
        meatAndApple.carne = true; meatAndApple.maca = true;
        var coffee = Scene.Create<compraTickets>("cafe");
        coffee.cafe = true;
        var chip = Scene.Create<compraTickets>("chip");
        chip.azul = true;
        // Meat plus apple together cost 17 points: 45 - 17 = 28. Each of carne and maca is raised
        // by one (carne 1 to 2, maca 0 to 1).
        Player.Click(meatAndApple.gameObject);
        Assert.Equal(28, main.pontosArena);
        Assert.Equal(2, Int("carne"));
        Assert.Equal(1, Int("maca"));
        // Coffee with 28 points changes nothing: points stay 28 and cafe stays 0.
        Player.Click(coffee.gameObject);
        Assert.Equal(28, main.pontosArena);
        Assert.Equal(0, Int("cafe"));
        // The blue chip costs 20: 28 - 20 = 8, and chipB becomes 1.
        Player.Click(chip.gameObject);
        Assert.Equal(8, main.pontosArena);
        Assert.Equal(1, Int("chipB"));

        main.pontosArena = 25;
        var tiro = Scene.Create("tiroInimigo", typeof(EnemyTiro), typeof(danoArenaAumenta)).GetComponent<EnemyTiro>();
        tiro.dano = 4;
        // With pontosArena 25, danoArenaAumenta is expected to raise the shot's dano from 4 to 6
        // within 0.2 s.
        Player.Seconds(0.2f);
        Assert.Equal(6, tiro.dano);
    }

    [Fact]
    public void D11_VirusRollDrainsGoldInHomeOpensChallengeAndAWinClearsIt()
    {
        Scene.Create("main", typeof(main));
        // A roll every 300 s from 250 s on; with this run's seed the fifth one infects the current slot.
        Player.Seconds(250);
        Assert.Equal(0, Int("temVirus1"));
        main.digimonNum = 1;
        // Slot 1 writes temVirus2, so keys count from 1 while digimonNum counts from 0. By 1150 s
        // the rolls at 250, 550, 850 and 1150 have not infected; the roll at 1450 sets temVirus2
        // and leaves temVirus1 alone.
        Player.Seconds(900);
        Assert.Equal(0, Int("temVirus2"));
        Player.Seconds(300);
        Assert.Equal(1, Int("temVirus2"));
        Assert.Equal(0, Int("temVirus1"));
        main.digimonNum = 0;

        Level(2);
        PlayerPrefs.SetInt("dinheiro", 5);
        PlayerPrefs.SetInt("temVirus1", 0);
        var bug = Scene.Create("virus", typeof(virus));
        // An uninfected slot leaves the virus off-screen at x 20 and dinheiro at 5.
        Player.Seconds(1.5f);
        Assert.Equal(5, Int("dinheiro"));
        Assert.Equal(20f, bug.transform.position.x);

        PlayerPrefs.SetInt("temVirus1", 1);
        // Once temVirus1 is 1 the virus moves to x 0 and drains one dinheiro in each 2-second
        // wait: 5, 4, 3.
        Player.Seconds(2);
        Assert.Equal(4, Int("dinheiro"));
        Assert.Equal(0f, bug.transform.position.x);
        Player.Seconds(2);
        Assert.Equal(3, Int("dinheiro"));

        PlayerPrefs.SetInt("ehMissao", 1);
        challengeMode.challenge = true;
        // Clicking the virus clears ehMissao and challenge mode. The scene is still 2 right after
        // the click; one second later one of scenes 53 to 55 is loaded.
        Player.Click(bug);
        Assert.Equal(0, Int("ehMissao"));
        Assert.False(challengeMode.challenge);
        Assert.Equal(2, Application.loadedLevel);
        Player.Seconds(1);
        int level = Application.loadedLevel;
        Assert.Contains(level, new[] { 53, 54, 55 });

        PlayerPrefs.SetInt("hp", 10);
        PlayerPrefs.SetInt("fasesAbertas", 3);
        Scene.Create("batalha", typeof(mainB));
        Player.Seconds(1.1f);
        // Ending the battle with a win clears temVirus1 but must not change fasesAbertas, which
        // stays at 3.
        mainB.fimfase = true;
        Player.Frames(2);
        Assert.Equal(0, Int("temVirus1"));
        Assert.Equal(3, Int("fasesAbertas"));
    }
}
