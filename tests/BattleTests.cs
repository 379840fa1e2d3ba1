using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BattleTests : GameTest
{
    static GameObject Prefab(string name, string tag, params System.Type[] components)
    {
        GameObject go = Scene.Create(name, components);
        go.tag = tag;
        Player.MakePrefab(go);
        return go;
    }

    static int Count(string name)
    {
        return Player.Objects.FindAll(go => go.name == name).Count;
    }

    [Fact]
    public void D1_StagePickedShownConfirmedInChallengeModeLoadsItsLevel()
    {
        Level(5);
        PlayerPrefs.SetInt("fasesAbertas", 2);
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.SetInt("challenge1", 1);
        main.power = 12;
        Scene.Create("mainS", typeof(mainS));
        var fase1 = Scene.Create("fase1", typeof(BotaoFase), typeof(LiberaFase)).GetComponent<BotaoFase>();
        fase1.fase = fase1.GetComponent<LiberaFase>().fase = 1;
        fase1.gameObject.tag = "fase";
        fase1.transform.position = new Vector3(-3, 0, 0);
        var fase3 = Scene.Create("fase3", typeof(BotaoFase), typeof(LiberaFase)).GetComponent<BotaoFase>();
        fase3.fase = fase3.GetComponent<LiberaFase>().fase = 3;
        fase3.gameObject.tag = "fase";
        fase3.transform.position = new Vector3(4, 0, 0);
        var coroa1 = Scene.Create<coroaChallenge>("coroa1");
        coroa1.numeroFase = 1;
        var coroa3 = Scene.Create<coroaChallenge>("coroa3");
        coroa3.numeroFase = 3;
        var selecao = Scene.Create("selecao", typeof(selecaoFase));
        var mapa = Scene.Create<Mapa>("mapa");
        var aviso = Scene.Create("aviso", typeof(podeLevelUp));
        var max = Scene.Create<maxLevelFase>("max");
        Player.Add(max.gameObject, typeof(Text));
        max.podeLevel.name = "podeLevel";
        max.naoPodeLevel.name = "naoPodeLevel";
        Player.MakePrefab(max.podeLevel);
        Player.MakePrefab(max.naoPodeLevel);
        var confirma = Scene.Create("confirma", typeof(botaoConfirmacaoStage));
        var desafio = Scene.Create("desafio", typeof(challengeMode));

        Player.Frame();
        Assert.Equal(10f, fase1.transform.position.y);       // stage 1 open: marker raised
        Assert.Equal(0f, fase3.transform.position.y);        // stage 3 still locked
        Assert.True(coroa1.GetComponent<SpriteRenderer>().enabled);
        Assert.False(coroa3.GetComponent<SpriteRenderer>().enabled);
        Assert.False(confirma.GetComponent<SpriteRenderer>().enabled);

        Player.Click(fase3.gameObject);
        Player.Frame();
        Assert.Equal(3, mainS.faseEscolhida);
        Assert.True(confirma.GetComponent<SpriteRenderer>().enabled);
        Assert.Same(mapa.fase3, mapa.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(4f, selecao.transform.position.x);
        Assert.Equal(-1.7f, aviso.transform.position.y);     // level 5 is below stage 3's 9
        Assert.Equal(1, Count("podeLevel(Clone)"));

        Player.Click(fase1.gameObject);
        Player.Frame();
        Assert.Same(mapa.fase1, mapa.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(-100f, aviso.transform.position.y);     // level 5 reaches stage 1's 3
        Assert.Equal(0, Count("podeLevel(Clone)"));
        Assert.Equal(1, Count("naoPodeLevel(Clone)"));

        Player.Click(desafio);
        Assert.True(challengeMode.challenge);
        Player.Frame();
        Assert.True(main.challenge);
        Assert.Equal(Color.red, desafio.GetComponent<SpriteRenderer>().color);

        Player.Click(fase3.gameObject);
        Player.Click(confirma);
        Assert.Equal(10f, Comportamento.sono);
        Assert.Equal(12, Int("power"));
        Assert.Equal(8, Application.loadedLevel);
    }

    // A stage-3 battle (level 8): the pet "Digimon" with its HUD, a shot button, a skill button and enemies.
    static (mainB b, GameObject digimon, atira botao, botaoSpecialSkill skill) Battle(int enemies, int enemyHp)
    {
        Level(8);
        var digimon = Scene.Create("Digimon", typeof(colisaoAliado));
        digimon.GetComponent<colisaoAliado>().danoPrefEsquerda = Prefab("dano", "Untagged", typeof(DanoUI));
        var b = Scene.Create<mainB>("mainB");
        b.digimon = digimon;
        b.lvlDaFase = 3;
        b.results.name = "results";
        Player.MakePrefab(b.results);
        var enemyShot = Prefab("tiroInimigo", "tiroInimigo", typeof(EnemyTiro));
        enemyShot.GetComponent<EnemyTiro>().dano = 4;
        for (int i = 0; i < enemies; i++)
        {
            var enemy = Scene.Create<Enemy>("enemy" + i);
            enemy.HP = enemyHp;
            enemy.intervaloTiro = 3;
            enemy.tiro = enemyShot;
            enemy.danoPref = Prefab("dano", "Untagged", typeof(DanoUI));
            enemy.powerup = Prefab("powerup", "powerup");
        }
        var botao = Scene.Create<atira>("atira");
        botao.digimon = digimon;
        botao.tiro = Prefab("tiro", "tiroBatalha");
        var skill = Scene.Create<botaoSpecialSkill>("skill");
        skill.leech_Seed = Prefab("leechSeed", "leechSeed");
        Player.Seconds(1.1f);                                 // mainB's start-up second
        return (b, digimon, botao, skill);
    }

    [Fact]
    public void D2_StageWonByShotsAndASkillRaisesLevelOpensNextStageAndGivesTheCrown()
    {
        PlayerPrefs.SetInt("hp", 10);
        PlayerPrefs.SetInt("stamina", 5);
        PlayerPrefs.SetInt("power", 10);
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.SetInt("fasesAbertas", 3);
        PlayerPrefs.SetString("tiro1", "normal");
        PlayerPrefs.SetString("specialSkill", "leechSeed");
        PlayerPrefs.SetFloat("fome", 50);
        mainS.faseEscolhida = 3;
        main.challenge = true;
        var (b, digimon, botao, skill) = Battle(2, 3);
        Assert.Equal(1, mainB.HP);                            // a challenge starts at 1 HP
        Assert.Equal(20, mainB.HPmax);
        Assert.Equal(50f, mainB.SP);
        Assert.Equal(2, mainB.temInimigos);

        Player.Click(botao.gameObject);                       // a normal shot costs 10 SP
        Assert.Equal(40f, mainB.SP);
        Player.Touch(GameObject.Find("enemy0"), GameObject.FindGameObjectsWithTag("tiroBatalha")[0]);   // 1 + 10/5 = 3 damage
        Player.Frame();
        Assert.Null(GameObject.Find("enemy0"));
        Assert.Equal(1, mainB.temInimigos);
        Assert.False(mainB.fimfase);
        Player.Touch(digimon, GameObject.Find("powerup(Clone)"));
        Assert.True(mainB.evoGauge >= 30);

        mainB.SP = 5;                                         // too little SP: no shot
        Player.Click(botao.gameObject);
        Assert.Empty(GameObject.FindGameObjectsWithTag("tiroBatalha"));

        float gauge = mainB.evoGauge;
        Player.Click(skill.gameObject);                       // the leech seed costs 25 gauge
        Assert.InRange(mainB.evoGauge, gauge - 25, gauge - 24.8f);   // (it still builds 0.1 a step)
        Player.Touch(GameObject.Find("enemy1"), GameObject.Find("leechSeed(Clone)"));
        Assert.Equal(15f, mainB.SP, 1);                       // and gives 10 SP
        Player.Frame();
        Assert.Equal(6, Int("level"));
        Assert.Equal(1, Int("TRpoints"));
        Assert.Equal(4, Int("fasesAbertas"));
        Assert.Equal(1, Int("challenge3"));
        Assert.True(main.premioChallenge);
        Assert.Equal(35f, PlayerPrefs.GetFloat("fome"));
        Player.Seconds(1.6f);
        Assert.Equal(1, Count("results(Clone)"));
    }

    [Fact]
    public void D2_HitsThenQuitLoseTheStageAndDropNeedsOnly()
    {
        PlayerPrefs.SetInt("hp", 10);
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.SetInt("fasesAbertas", 3);
        PlayerPrefs.SetFloat("fome", 50);
        PlayerPrefs.SetFloat("vida", 50);
        PlayerPrefs.SetFloat("alegria", 50);
        mainS.faseEscolhida = 3;
        Battle(1, 30);
        Assert.Equal(20, mainB.HP);
        Player.Seconds(3);                                    // the enemy fires within 1-2 s
        Player.Touch(GameObject.Find("Digimon"), GameObject.Find("tiroInimigo(Clone)"));
        Assert.Equal(16, mainB.HP);

        Player.Click(Scene.Create("quit", typeof(quitBatalha)));
        Player.Frame();
        Assert.Equal(25f, PlayerPrefs.GetFloat("fome"));
        Assert.Equal(43f, PlayerPrefs.GetFloat("vida"));
        Assert.Equal(20f, PlayerPrefs.GetFloat("alegria"));
        Assert.False(mainB.taVivo);
        Assert.Equal(5, Int("level"));
        Assert.Equal(3, Int("fasesAbertas"));
        Player.Seconds(1.6f);
        Assert.Equal(1, Count("results(Clone)"));
    }
}
