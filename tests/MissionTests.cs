/*
 * Drives the mission flow through the test Player and Scene. The board pages through missions and
 * refuses one the pet's level does not meet. A pick writes the chosen mission's cost, prizes and
 * scene to PlayerPrefs. Confirming pays and loads scene 71, whose intro then loads the chosen
 * scene. Later tests feed those same keys into the results scenes and check the medal, experience,
 * dark-data and level credit, then the exit and final buttons that route back.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MissionTests : GameTest
{
    // A digit counter as the results scenes hold them: five digit objects and ten digit sprites.
    static GameObject Counter(string name, params System.Type[] scripts)
    {
        // The counter component is appended after any extra scripts, so a caller such as premioExp
        // shares its object with the numeroAutomatico whose numero the tests read.
        GameObject go = Scene.Create(name, scripts.Append(typeof(numeroAutomatico)).ToArray());
        var n = go.GetComponent<numeroAutomatico>();
        // Five digit objects and ten sprites, one per digit 0 to 9; the sprites are empty, so
        // tests check numero rather than the pictures shown.
        n.objetos = Enumerable.Range(0, 5).Select(i => Scene.Create(name + "digit" + i)).ToArray();
        n.vetor = Enumerable.Range(0, 10).Select(i => new Sprite()).ToArray();
        return go;
    }

    // Medal sprites as the scene holds them: hidden until earned.
    static GameObject[] Medals(string name)
    {
        GameObject[] medals = Enumerable.Range(0, 5).Select(i => Scene.Create(name + i)).ToArray();
        // Starting every renderer disabled lets a test read an earned medal as a renderer switched
        // back on.
        foreach (GameObject m in medals) m.GetComponent<SpriteRenderer>().enabled = false;
        return medals;
    }

    /// <summary>
    /// Builds a mission with fixed prizes (40 exp, 3 dark data, 2 levels) so a pick can be checked
    /// key by key; missaoNumero is set to the level requirement.
    /// </summary>
    static missao Mission(string name, int reqLevel, int reqGold, int scene)
    {
        var m = Scene.Create<missao>(name);
        m.missaoNomeNumero = name; m.nomeMissao = "title " + name; m.descricao = "about " + name;
        m.ReqLevel = reqLevel; m.ReqGold = reqGold; m.sceneMissao = scene;
        m.dataExp = 40; m.darkData = 3; m.levelUp = 2; m.missaoNumero = reqLevel;
        m.medalhas = Medals(name);
        return m;
    }

    [Fact]
    public void D5_MissionBoardPagesPicksPaysAndStartsTheMissionScene()
    {
        Level(70);
        PlayerPrefs.SetString("nome", "Agumon");
        PlayerPrefs.SetInt("level", 12);
        PlayerPrefs.SetInt("dinheiro", 150);
        // m2 is the best medal count already earned on the second mission; with 2, the page check
        // below expects medal index 1 shown and index 2 hidden.
        PlayerPrefs.SetInt("m2", 2);
        var board = Scene.Create<mainMission>("board");
        board.descricao = Scene.Create("descricao", typeof(Text));
        board.titulo = Scene.Create("titulo", typeof(Text));
        // hard needs level 20 and 10 gold, easy needs level 10 and 100 gold, so with level 12 and
        // 150 gold only easy can be taken, leaving 150 - 100 = 50.
        missao hard = Mission("m1", 20, 10, 80), easy = Mission("m2", 10, 100, 83);
        board.missoes = new[] { hard.gameObject, easy.gameObject };
        var right = Scene.Create<proxMissao>("right");
        right.direita = true; right.MainMission = board.gameObject;
        // One frame is enough for the board to show mission 0's title and set ehMissao to 1.
        Player.Frame();
        Assert.Equal("title m1", board.titulo.GetComponent<Text>().text);
        Assert.Equal(1, Int("ehMissao"));

        // Level 12 does not meet the first mission's level 20: a notice, nothing handed on.
        int before = Player.Objects.Count;
        Player.Click(hard.gameObject);
        // The refusal notice shows up as exactly one new scene object.
        Assert.Equal(before + 1, Player.Objects.Count);
        Assert.False(Player.Prefs.ContainsKey("custoMissao"));

        // The right arrow moves the board to index 1, and half a second passes before its
        // description and medals are checked.
        Player.Click(right.gameObject);
        Player.Seconds(0.5f);
        Assert.Equal(1, board.missaoAtual);
        Assert.Equal("about m2", board.descricao.GetComponent<Text>().text);
        Assert.True(easy.medalhas[1].GetComponent<SpriteRenderer>().enabled);
        Assert.False(easy.medalhas[2].GetComponent<SpriteRenderer>().enabled);

        // Picking the affordable mission copies its name, cost, three prizes and scene into the
        // keys that the confirm and results scenes read.
        Player.Click(easy.gameObject);
        Assert.Equal("m2", PlayerPrefs.GetString("missaoEscolhida"));
        Assert.Equal(100, Int("custoMissao"));
        Assert.Equal(40, Int("premioExp"));
        Assert.Equal(3, Int("premioDarkData"));
        Assert.Equal(2, Int("premioLevel"));
        Assert.Equal(83, Int("sceneMissaoEscolhida"));

        // Confirming subtracts custoMissao from the gold (150 - 100 = 50), then loads scene 71
        // within 0.3 s.
        var confirm = Scene.Create<confirmaMissao>("sim");
        confirm.botaoConfirma = true;
        Player.Click(confirm.gameObject);
        Assert.Equal(50, Int("dinheiro"));
        Player.Seconds(0.3f);
        Assert.Equal(71, Application.loadedLevel);

        // comecaMissao in scene 71 still shows 71 at 3.7 s and has loaded sceneMissaoEscolhida
        // (83) by 3.9 s.
        Scene.Create("intro", typeof(comecaMissao));
        Player.Seconds(3.7f);
        Assert.Equal(71, Application.loadedLevel);
        Player.Seconds(0.2f);
        Assert.Equal(83, Application.loadedLevel);
    }

    [Fact]
    public void D5_NewPlayMissionNeedsTheGoldAndTheCancelButtonClosesTheMenu()
    {
        // Slot 2 reads the suffixed keys nome2 and level2, so the pet name and level are written
        // there.
        main.digimonNum = 2;
        PlayerPrefs.SetString("nome2", "Gabumon");
        PlayerPrefs.SetInt("level2", 6);
        // 40 gold is below ReqGold 50, so the first click stores no scene.
        PlayerPrefs.SetInt("dinheiro", 40);
        var play = Scene.Create<newPlayMission>("play");
        play.ReqLevel = 5; play.ReqPet = "Gabumon"; play.ReqGold = 50; play.sceneMissao = 80;
        Player.Frame();
        Player.Click(play.gameObject);
        Assert.False(Player.Prefs.ContainsKey("sceneMissaoEscolhida"));

        // Exactly 50 gold passes, so the gold check accepts equality; the pick also clears
        // missaoFalhou.
        PlayerPrefs.SetInt("dinheiro", 50);
        Player.Click(play.gameObject);
        Assert.Equal(80, Int("sceneMissaoEscolhida"));
        Assert.Equal(50, Int("custoMissao"));
        Assert.Equal(0, Int("missaoFalhou"));

        var menu = Scene.Create("menu");
        // The cancel button destroys menuInteiro and charges nothing: the gold stays 50.
        var no = Scene.Create<confirmaMissao>("nao");
        no.menuInteiro = menu;
        Player.Click(no.gameObject);
        Assert.True(menu == null);
        Assert.Equal(50, Int("dinheiro"));
    }

    [Fact]
    public void D5_ResultsCreditMedalsTamerExpWithLevelUpsAndDarkData()
    {
        Level(72);
        main.digimonNum = 1;
        PlayerPrefs.SetString("missaoEscolhida", "m2");
        PlayerPrefs.SetInt("m2", 2);
        // medalhas is this run's count (4), and m2 is the best count earned before (2).
        PlayerPrefs.SetInt("medalhas", 4);
        PlayerPrefs.SetInt("totalMedalhas", 10);
        PlayerPrefs.SetInt("possuiMedalhas1", 1);
        PlayerPrefs.SetInt("premioExp", 250);
        PlayerPrefs.SetInt("tamerExp", 50);
        PlayerPrefs.SetInt("expToLevelUp", 100);
        PlayerPrefs.SetInt("tamerLevel", 1);
        PlayerPrefs.SetInt("premioDarkData", 3);
        // TRpoints1 is slot 1's key: 5 + 3 dark data gives 8.
        PlayerPrefs.SetInt("TRpoints1", 5);

        var medals = Scene.Create<apareceMedalhas>("medals");
        medals.medalhas = Medals("medal");
        var exp = Counter("expPrize", typeof(premioExp)).GetComponent<premioExp>();
        exp.numeroExp = Counter("exp"); exp.numeroExpMax = Counter("expMax"); exp.level = Counter("tamerLevel");
        exp.tempo = 1;
        Counter("darkData", typeof(premioDarkData));
        Player.Frame();
        // The first frame credits at once: the run's 4 replaces the best of 2 in m2, the total
        // grows by the difference (10 + 2 = 12), and medalhas is cleared.
        Assert.Equal(8, Int("TRpoints1"));
        Assert.Equal(0, Int("medalhas"));
        Assert.Equal(4, Int("m2"));
        Assert.Equal(12, Int("totalMedalhas"));

        // After four seconds possuiMedalhas1 has become 1 + 4 = 5, and only the first four medals
        // (up to index 3) are shown.
        Player.Seconds(4);
        Assert.Equal(5, Int("possuiMedalhas1"));
        Assert.True(medals.medalhas[3].GetComponent<SpriteRenderer>().enabled);
        Assert.False(medals.medalhas[4].GetComponent<SpriteRenderer>().enabled);

        // 250 exp in 50 steps of 5 over 50 + 250: level 2 at 100, level 3 at 120 more, 80 left.
        Assert.Equal(3, Int("tamerLevel"));
        Assert.Equal(80, Int("tamerExp"));
        // The threshold grows by a factor of 1.2 per level: 100, then 120, then 144.
        Assert.Equal(144, Int("expToLevelUp"));
        Assert.Equal(3, exp.level.GetComponent<numeroAutomatico>().numero);
        // The prize counter has counted down to 0, and the flag that routes to the tamer level
        // prize is set.
        Assert.Equal(0, exp.GetComponent<numeroAutomatico>().numero);
        Assert.Equal(1, Int("escolhePremioTamerLevel"));
    }

    [Fact]
    public void D5_FirstCompletionCountsTheMissionAndAWorseRunAddsNoTotal()
    {
        // missoesCompletas counts first completions; m3 has no stored best yet.
        PlayerPrefs.SetString("missaoEscolhida", "m3");
        PlayerPrefs.SetInt("medalhas", 3);
        PlayerPrefs.SetInt("totalMedalhas", 4);
        PlayerPrefs.SetInt("missoesCompletas", 1);
        Scene.Create<apareceMedalhas>("medals").medalhas = Medals("medal");
        // First run: total 4 + 3 = 7, completions go from 1 to 2, the best m3 becomes 3, and
        // possuiMedalhas goes from 0 to 3.
        Player.Seconds(3);
        Assert.Equal(7, Int("totalMedalhas"));
        Assert.Equal(2, Int("missoesCompletas"));
        Assert.Equal(3, Int("m3"));
        Assert.Equal(3, Int("possuiMedalhas"));

        // A worse second run of 1 medal leaves the best at 3 and the total unchanged, yet
        // possuiMedalhas still adds 1 to make 4.
        Level(72);
        PlayerPrefs.SetInt("medalhas", 1);
        Scene.Create<apareceMedalhas>("medals").medalhas = Medals("medal");
        Player.Seconds(2);
        Assert.Equal(7, Int("totalMedalhas"));
        Assert.Equal(3, Int("m3"));
        Assert.Equal(4, Int("possuiMedalhas"));
    }

    [Fact]
    public void D5_LeavingAMissionGivesItsBadgeAndTheResultsGoToTheTamerPrize()
    {
        PlayerPrefs.SetInt("ehMissao", 1);
        PlayerPrefs.SetInt("missaoFalhou", 1);
        var exit = Scene.Create("sair", typeof(clicaSaiFase));
        // A click made at once leaves scene 0; after 3 seconds a click loads scene 2 and clears
        // the failure flag.
        Player.Click(exit);
        Assert.Equal(0, Application.loadedLevel);
        Player.Seconds(3);
        Player.Click(exit);
        Assert.Equal(2, Application.loadedLevel);
        Assert.Equal(0, Int("missaoFalhou"));

        // Leaving from scene 83 grants coragemBadge, sets the new-badge flag and loads results
        // scene 72.
        Level(83);
        exit = Scene.Create("sair", typeof(clicaSaiFase));
        Player.Seconds(3.1f);
        Player.Click(exit);
        Assert.Equal(1, Int("coragemBadge"));
        Assert.Equal(1, Int("ganhouBadgeNova"));
        Assert.Equal(72, Application.loadedLevel);

        // On its first frame adicionaLevelMissao adds premioLevel to the level (10 + 2 = 12) and
        // turns on main.LevelAnimation.
        PlayerPrefs.SetInt("premioLevel", 2);
        PlayerPrefs.SetInt("level", 10);
        Counter("levelPrize", typeof(adicionaLevelMissao));
        PlayerPrefs.SetInt("escolhePremioTamerLevel", 1);
        var done = Scene.Create("ok", typeof(botaoFinalResultsMissao));
        Player.Frame();
        Assert.Equal(12, Int("level"));
        Assert.True(main.LevelAnimation);
        // With escolhePremioTamerLevel set, the final button goes to scene 81 and clears the flag;
        // the next button, with the flag now 0, goes to scene 2.
        Player.Click(done);
        Assert.Equal(81, Application.loadedLevel);
        Assert.Equal(0, Int("escolhePremioTamerLevel"));

        Player.Click(Scene.Create("ok", typeof(botaoFinalResultsMissao)));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void D6_StoryMissionScenePickedByLevelAndName()
    {
        (int slot, int level, string name, int scene)[] cases =
        {
            (0, 10, "Agumon", 84), (1, 25, "Agumon", 87), (2, 80, "Zudomon", 100), (0, 80, "Lilimon", 110),
            (1, 25, "Gabumon", 2), (2, 11, "Agumon", 2),
        };
        // Each case gives slot, level, name and expected scene. Scene 2 is expected for a level-25
        // pet under another name, and for the first name at level 11.
        foreach (var c in cases)
        {
            // Each case restarts from scene 2, so a click that loads nothing leaves
            // Application.loadedLevel at 2.
            Level(2);
            main.digimonNum = c.slot;
            // Slot 0 uses the plain keys; slots 1 and 2 append their number.
            string suffix = c.slot == 0 ? "" : c.slot.ToString();
            PlayerPrefs.SetInt("level" + suffix, c.level);
            PlayerPrefs.SetString("nome" + suffix, c.name);
            var go = Scene.Create("story", typeof(vaiPraMissao));
            Player.Frame();
            Player.Click(go);
            Assert.Equal(c.scene, Application.loadedLevel);
        }
    }

    [Fact]
    public void F5_TamerLevelExpBarMedalTotalAndBadgesShown()
    {
        // The counters copy these values, and the slider takes expToLevelUp as its maximum and
        // tamerExp as its value.
        PlayerPrefs.SetInt("tamerExp", 37);
        PlayerPrefs.SetInt("expToLevelUp", 120);
        PlayerPrefs.SetInt("totalMedalhas", 14);
        PlayerPrefs.SetInt("coragemBadge", 1);
        GameObject exp = Counter("tamerExp", typeof(tamerExp)), total = Counter("total", typeof(totalMedalhas));
        var bar = Scene.Create("bar", typeof(barraExp), typeof(Slider));
        var courage = Scene.Create<insignea>("courage");
        // A badge needing only courage stays while coragemBadge is 1; one that also needs amor is
        // destroyed, and so is newBadge while ganhouBadgeNova is unset.
        courage.coragem = true;
        var both = Scene.Create<insignea>("both");
        both.coragem = true; both.amor = true;
        var fresh = Scene.Create("new", typeof(newBadge));
        Player.Frame();
        Assert.Equal(37, exp.GetComponent<numeroAutomatico>().numero);
        Assert.Equal(14, total.GetComponent<numeroAutomatico>().numero);
        Assert.Equal(120f, bar.GetComponent<Slider>().maxValue);
        Assert.Equal(37f, bar.GetComponent<Slider>().value);
        Assert.True(courage != null);
        Assert.True(both == null);
        Assert.True(fresh == null);

        // Within two frames the bar follows the new tamerExp, and a fresh newBadge stays once
        // ganhouBadgeNova is 1.
        PlayerPrefs.SetInt("tamerExp", 50);
        PlayerPrefs.SetInt("ganhouBadgeNova", 1);
        fresh = Scene.Create("new", typeof(newBadge));
        Player.Frames(2);
        Assert.Equal(50f, bar.GetComponent<Slider>().value);
        Assert.True(fresh != null);
    }
}
