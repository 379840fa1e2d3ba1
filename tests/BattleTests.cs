using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class BattleTests : GameTest
{
    [Fact]
    public void D1_StagePickedShownConfirmedInChallengeModeLoadsItsLevel()
    {
        // These prefs and statics are set before the first Player.Frame, which is when the new
        // objects' Main, Awake and Start run. The main.power value of 12 is what the last check
        // expects to find stored under the power pref.
        Level(5);
        PlayerPrefs.SetInt("fasesAbertas", 2);
        PlayerPrefs.SetInt("level", 5);
        PlayerPrefs.SetInt("challenge1", 1);
        main.power = 12;
        Scene.Create("mainS", typeof(mainS));
        var fase1 = Scene.Create("fase1", typeof(BotaoFase), typeof(LiberaFase)).GetComponent<BotaoFase>();
        // The chained assignment gives BotaoFase and LiberaFase on the same object the same stage
        // number.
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
        // Player.Add creates the Text, sets its owner and name, and appends it to the max object's
        // components.
        Player.Add(max.gameObject, typeof(Text));
        max.podeLevel.name = "podeLevel";
        max.naoPodeLevel.name = "naoPodeLevel";
        // podeLevel and naoPodeLevel are taken out of the scene so they serve only as templates.
        // The counts below then see only copies, which Player.Clone names with a (Clone) suffix.
        Player.MakePrefab(max.podeLevel);
        Player.MakePrefab(max.naoPodeLevel);
        var confirma = Scene.Create("confirma", typeof(botaoConfirmacaoStage));
        var desafio = Scene.Create("desafio", typeof(challengeMode));

        // This one frame loads every object built above and runs their Start, FixedUpdate and
        // Update, so the checks see the screen as it first appears.
        Player.Frame();
        Assert.Equal(10f, fase1.transform.position.y);       // stage 1 open: marker raised
        Assert.Equal(0f, fase3.transform.position.y);        // stage 3 still locked
        Assert.True(coroa1.GetComponent<SpriteRenderer>().enabled);
        Assert.False(coroa3.GetComponent<SpriteRenderer>().enabled);
        Assert.False(confirma.GetComponent<SpriteRenderer>().enabled);

        // Click's own frame delivers OnMouseDown and OnMouseUp. The extra Frame lets the next
        // Update act on what changed during that frame before the checks run.
        Player.Click(fase3.gameObject);
        Player.Frame();
        Assert.Equal(3, mainS.faseEscolhida);
        Assert.True(confirma.GetComponent<SpriteRenderer>().enabled);
        Assert.Same(mapa.fase3, mapa.GetComponent<SpriteRenderer>().sprite);
        // The selection marker is expected at x 4, the x given to fase3 above.
        Assert.Equal(4f, selecao.transform.position.x);
        Assert.Equal(-1.7f, aviso.transform.position.y);     // level 5 is below stage 3's 9
        // Picking stage 3 at level 5 should leave one podeLevel copy. Picking stage 1 next should
        // remove it and leave one naoPodeLevel copy instead.
        Assert.Equal(1, Count("podeLevel(Clone)"));

        Player.Click(fase1.gameObject);
        Player.Frame();
        Assert.Same(mapa.fase1, mapa.GetComponent<SpriteRenderer>().sprite);
        Assert.Equal(-100f, aviso.transform.position.y);     // level 5 reaches stage 1's 3
        Assert.Equal(0, Count("podeLevel(Clone)"));
        Assert.Equal(1, Count("naoPodeLevel(Clone)"));

        // challengeMode.challenge is checked right after the click's frame, while main.challenge
        // is only expected after one more frame.
        Player.Click(desafio);
        Assert.True(challengeMode.challenge);
        Player.Frame();
        Assert.True(main.challenge);
        Assert.Equal(Color.red, desafio.GetComponent<SpriteRenderer>().color);

        // Stage 3 is picked again with no extra Frame, and ehMissao is set between that click and
        // the confirm click, so the confirm itself must clear it to 0.
        Player.Click(fase3.gameObject);
        PlayerPrefs.SetInt("ehMissao", 1);      // the mission board was visited before
        Player.Click(confirma);
        Assert.Equal(0, Int("ehMissao"));
        Assert.Equal(10f, Comportamento.sono);
        Assert.Equal(12, Int("power"));
        // Confirming in challenge mode should move to level 8, the level the Battle helper starts
        // its stage-3 scene at.
        Assert.Equal(8, Application.loadedLevel);
    }

    // A stage-3 battle (level 8): the pet "Digimon" with its HUD, a shot button, a skill button and enemies.
    static (mainB b, GameObject digimon, atira botao, botaoSpecialSkill skill) Battle(int enemies, int enemyHp)
    {
        // Every enemy shares one tiroInimigo prefab with dano 4, which is why the quit test
        // expects a single enemy shot to take HP from 20 to 16. Each enemy gets its own dano and
        // powerup prefabs.
        Level(8);
        var digimon = Scene.Create("Digimon", typeof(colisaoAliado));
        digimon.GetComponent<colisaoAliado>().danoPrefEsquerda = Prefab("dano", "Untagged", typeof(DanoUI));
        var b = Scene.Create<mainB>("mainB");
        b.digimon = digimon;
        b.lvlDaFase = 3;
        b.results.name = "results";
        // results is taken out of the scene so that the later counts of results(Clone) see only
        // copies made during the battle.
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
        // From a clock of 0 with Reset's default 0.02 s step, this runs 55 frames. Seconds aims
        // half a step short, at 1.09, and 54 frames reach only 1.08.
        Player.Seconds(1.1f);                                 // mainB's start-up second
        return (b, digimon, botao, skill);
    }

    [Fact]
    public void D2_StageWonByShotsAndASkillRaisesLevelOpensNextStageAndGivesTheCrown()
    {
        // Two enemies with 3 HP each. stamina 5 and power 10 give the damage worked out below, 1 +
        // 10/5 = 3, exactly one enemy's HP.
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
        // Two shots touch enemy0 in the same frame: the one the click fired and a new object
        // tagged tiroBatalha. temInimigos must still fall by only one, from 2 to 1.
        Player.Touch(GameObject.Find("enemy0"), GameObject.FindGameObjectsWithTag("tiroBatalha")[0],   // 1 + 10/5 = 3 damage,
            Scene.Create("shot2").Tagged("tiroBatalha"));                                              // and a second shot that frame
        Player.Frame();
        Assert.Null(GameObject.Find("enemy0"));
        Assert.Equal(1, mainB.temInimigos);
        Assert.False(mainB.fimfase);
        // enemy0's fall left a powerup copy, and touching it with Digimon should lift evoGauge to
        // at least 30.
        Player.Touch(digimon, GameObject.Find("powerup(Clone)"));
        Assert.True(mainB.evoGauge >= 30);

        mainB.SP = 5;                                         // too little SP: no shot
        Player.Click(botao.gameObject);
        Assert.Empty(GameObject.FindGameObjectsWithTag("tiroBatalha"));

        // With SP at 5, the skill's 10 SP brings it to the 15 checked below. The gauge drops by 25
        // but may regain up to 0.2 from its steady build in the frames between.
        float gauge = mainB.evoGauge;
        Player.Click(skill.gameObject);                       // the leech seed costs 25 gauge
        Assert.InRange(mainB.evoGauge, gauge - 25, gauge - 24.8f);   // (it still builds 0.1 a step)
        Player.Touch(GameObject.Find("enemy1"), GameObject.Find("leechSeed(Clone)"));
        Assert.Equal(15f, mainB.SP, 1);                       // and gives 10 SP
        // The frame after the last enemy falls ends the stage. level goes from 5 to 6 and
        // fasesAbertas from 3 to 4, challenge3 is set because stage 3 was won in challenge mode,
        // and fome falls from 50 to 35.
        Player.Frame();
        Assert.Equal(6, Int("level"));
        Assert.Equal(1, Int("TRpoints"));
        Assert.Equal(4, Int("fasesAbertas"));
        Assert.Equal(1, Int("challenge3"));
        Assert.True(main.premioChallenge);
        Assert.Equal(35f, PlayerPrefs.GetFloat("fome"));
        // A results copy appears only after a further 1.6 s of frames.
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
        // With 30 HP the single enemy outlasts the test, which expects 20 HP at the start, twice
        // the stored hp of 10.
        Battle(1, 30);
        Assert.Equal(20, mainB.HP);
        Player.Seconds(3);                                    // the enemy fires within 1-2 s
        // The enemy shot carries dano 4 from the Battle helper, so HP goes from 20 to 16.
        Player.Touch(GameObject.Find("Digimon"), GameObject.Find("tiroInimigo(Clone)"));
        Assert.Equal(16, mainB.HP);

        // Quitting loses the stage: fome goes from 50 to 25, vida from 50 to 43 and alegria from
        // 50 to 20, while level and fasesAbertas stay at 5 and 3.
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

    [Fact]
    public void D2_PoisonIvyTapSpends15SPAndSpawnsTheIvy()
    {
        PlayerPrefs.SetInt("stamina", 5);
        PlayerPrefs.SetString("tiro1", "poisonIvy");
        mainS.faseEscolhida = 3;
        var (_, _, botao, _) = Battle(1, 30);
        // The prefab goes onto atira after Battle returns and before the tap that should copy it.
        // SP starts at 50 as in the win test, so the 35 checked below is the 15 SP named in the
        // test.
        botao.poison_Ivy = Prefab("poisonIvy", "poisonIvy");
        Player.Click(botao.gameObject);
        Assert.Equal(35f, mainB.SP, 1);
        Assert.Equal(1, Count("poisonIvy(Clone)"));
    }

    [Fact]
    public void D2_DodgeHeldLiftsThePetAndSpendsStaminaUntilTiredWhenNoShotFiresForThreeSeconds()
    {
        PlayerPrefs.SetInt("stamina", 5);
        PlayerPrefs.SetString("tiro1", "normal");
        mainS.faseEscolhida = 3;
        var (b, digimon, botao, skill) = Battle(1, 30);
        var esquiva = Scene.Create<Esquiva>("Esquiva");
        esquiva.digimon = digimon;
        Player.Down(esquiva.gameObject);
        Esquiva.delay = true;               // its Start cleared what mainB's start-up second had set
        // Fifty frames at 0.13 SP each take SP from 50 to 43.5. By then the pet should have risen
        // to 4.08 and stopped.
        Player.Frames(50);
        Assert.Equal(4.08f, digimon.transform.position.y, 2);   // stops once at Y + altura
        Assert.Equal(43.5f, mainB.SP, 1);                       // 0.13 a step while held

        // Frames keep running, up to 400, until Esquiva.cansado turns true, and SP should then be
        // close to 10.
        for (int f = 0; f < 400 && !Esquiva.cansado; f++) Player.Frame();
        Assert.Equal(10f, mainB.SP, 0);
        Player.Click(botao.gameObject);                         // tired: no shot
        Assert.Empty(GameObject.FindGameObjectsWithTag("tiroBatalha"));
        Player.Frames(40);                                      // still held, but the pet sinks
        Assert.Equal(0f, digimon.transform.position.y, 1);

        // After Up and 3 s of frames, cansado should clear and a shot should fire again.
        Player.Up(esquiva.gameObject);
        Player.Seconds(3);
        Assert.False(Esquiva.cansado);
        Player.Click(botao.gameObject);
        Assert.Single(GameObject.FindGameObjectsWithTag("tiroBatalha"));
    }

    [Fact]
    public void D3_BoostChosenThenDigiviceMegaBoostAndTheBoostFired()
    {
        Level(5);
        PlayerPrefs.SetInt("coragem", 1);
        var escolhe = Scene.Create<escolheBM>("escolheBM");
        var coragem = Scene.Create<BMStageSelect>("coragem");
        coragem.coragem = true;
        coragem.cameraStage = escolhe.cameraStage;
        coragem.cameraBM = escolhe.cameraEscolha;
        // A Camera is added to each of escolheBM's two camera objects so the checks below can read
        // their enabled flags.
        Player.Add(escolhe.cameraStage, typeof(Camera));
        Player.Add(escolhe.cameraEscolha, typeof(Camera));
        var sinceridade = Scene.Create<BMStageSelect>("sinceridade");
        sinceridade.sinceridade = true;
        Player.Frame();
        Assert.Equal(-20f, sinceridade.transform.position.x);  // not owned: moved off
        Assert.Equal(0f, coragem.transform.position.x);
        Player.Click(escolhe.gameObject);
        Assert.True(escolhe.cameraEscolha.GetComponent<Camera>().enabled);
        Player.Click(coragem.gameObject);
        Assert.Equal("coragem", main.BM);
        Assert.False(escolhe.cameraEscolha.GetComponent<Camera>().enabled);
        Assert.True(escolhe.cameraStage.GetComponent<Camera>().enabled);

        PlayerPrefs.SetInt("hp", 10);
        PlayerPrefs.SetString("estagio", "rookie");
        mainS.faseEscolhida = 3;
        var (b, digimon, botao, skill) = Battle(1, 30);
        // An Esquiva is added to this battle, and coragemAnim is made a prefab so that only its
        // copies are counted.
        Scene.Create("Esquiva", typeof(Esquiva)).GetComponent<Esquiva>().digimon = digimon;
        var digivice = Scene.Create<Digivice>("digivice");
        var bm = Scene.Create<BMBatalha>("bm");
        bm.coragem = true;
        bm.digimon = digimon;
        bm.coragemAnim.name = "coragemAnim";
        Player.MakePrefab(bm.coragemAnim);
        Player.Frame();
        // HP is lowered to 5 so the boost's restore to 20 can be seen.
        mainB.HP = 5;
        Player.Click(digivice.gameObject);                    // gauge not full: no boost
        Assert.False(mainB.MegaEvolucao);
        // Four touches on fresh objects tagged powerup should take evoGauge to 100, after which
        // the digivice sprite is expected to turn on.
        for (int i = 0; i < 4; i++) Player.Touch(digimon, Scene.Create("powerup" + i).Tagged("powerup"));
        Assert.Equal(100f, mainB.evoGauge);
        Player.Frame();
        Assert.True(digivice.GetComponent<SpriteRenderer>().enabled);
        Player.Click(digivice.gameObject);
        Assert.True(mainB.MegaEvolucao);
        Assert.Equal(20, mainB.HP);
        Assert.Equal(0f, mainB.evoGauge);
        Player.Frame();
        Assert.False(digivice.GetComponent<SpriteRenderer>().enabled);
        Assert.Equal(bm.posx + 20, bm.transform.position.y);  // boost button hidden

        // Four more powerups refill the gauge, which should bring the boost button back to y equal
        // to posx.
        for (int i = 0; i < 4; i++) Player.Touch(digimon, Scene.Create("powerupB" + i).Tagged("powerup"));
        Player.Frame();
        Assert.Equal(bm.posx, bm.transform.position.y);
        float x = digimon.transform.position.x;
        // Firing the boost empties the gauge, moves Digimon 20 along x and makes one coragemAnim
        // copy. After 5.4 s Digimon should be back at x with the copy gone.
        Player.Click(bm.gameObject);
        Assert.Equal(0f, mainB.evoGauge);
        Assert.Equal(x + 20, digimon.transform.position.x);
        Assert.Equal(1, Count("coragemAnim(Clone)"));
        Player.Seconds(5.4f);
        Assert.Equal(x, digimon.transform.position.x);
        Assert.Equal(0, Count("coragemAnim(Clone)"));
    }

    [Fact]
    public void D4_TwoSkillsSetForSlot1AndBackToStageSelect()
    {
        Level(5);
        main.digimonNum = 1;
        // Clicking setSkill at level 5 goes to level 20 and stores 5 as sceneDeAntes, the level
        // the pronto click later returns to.
        Player.Click(Scene.Create("setSkill", typeof(setSkill)));
        Assert.Equal(1, Int("stageSelect"));
        Assert.Equal(5, Int("sceneDeAntes"));
        Assert.Equal(20, Application.loadedLevel);

        // Only iceRain is stored as bought, so darkSphere is expected to be moved up while iceRain
        // stays at y 0.
        PlayerPrefs.SetInt("iceRain", 1);
        Scene.Create("mainSetskill", typeof(mainSetskill));
        var normal = Scene.Create<escolheSkill>("normal");
        normal.nomeskill = "normal";
        var iceRain = Scene.Create("iceRain", typeof(escolheSkill), typeof(SkillsBlock));
        iceRain.GetComponent<escolheSkill>().nomeskill = iceRain.GetComponent<SkillsBlock>().nomeSkill = "iceRain";
        var darkSphere = Scene.Create("darkSphere", typeof(escolheSkill), typeof(SkillsBlock));
        darkSphere.GetComponent<escolheSkill>().nomeskill = darkSphere.GetComponent<SkillsBlock>().nomeSkill = "darkSphere";
        var pronto = Scene.Create("pronto", typeof(SetarSkillsCompleto));
        Player.Frame();
        // Before any pick, tiro1 reads nada and the normal skill shows at alpha 0.1.
        Assert.Equal("nada", main.tiro1);
        Assert.Equal(0f, iceRain.transform.position.y);        // bought: in place
        Assert.True(darkSphere.transform.position.y > 0);     // not bought: moved away
        Assert.Equal(0.1f, normal.GetComponent<SpriteRenderer>().color.a, 3);
        Assert.Equal(-20f, pronto.transform.position.x);

        // With main.digimonNum at 1, the picks are expected under tiro11 and tiro21 while the
        // plain tiro1 pref stays empty. The third click finds both slots full.
        Player.Click(normal.gameObject);
        Player.Click(iceRain);
        Player.Click(normal.gameObject);                      // both chosen: ignored
        Assert.Equal("normal", main.tiro1);
        Assert.Equal("iceRain", main.tiro2);
        Assert.Equal("normal", PlayerPrefs.GetString("tiro11"));
        Assert.Equal("iceRain", PlayerPrefs.GetString("tiro21"));
        Assert.Equal("", PlayerPrefs.GetString("tiro1"));
        Assert.Equal(1f, iceRain.GetComponent<SpriteRenderer>().color.a);
        // With both slots set, pronto moves in from x -20 to -6.35.
        Assert.Equal(-6.35f, pronto.transform.position.x);
        Player.Click(pronto);
        Assert.Equal(5, Application.loadedLevel);
    }

    [Fact]
    public void D7_TagBattlePaidSkillsSetAndMembersSwapped()
    {
        Level(59);
        PlayerPrefs.SetInt("dinheiro", 60);
        PlayerPrefs.SetInt("habitat2Ocupado", 1);
        PlayerPrefs.SetInt("habitat1Ocupado", 1);
        PlayerPrefs.SetInt("habitat1ovoChocando", 1);
        var membro2 = Scene.Create<setSkillTagBattle>("membro2");
        membro2.digimon2 = true;
        var membro3 = Scene.Create<setSkillTagBattle>("membro3");
        membro3.digimon3 = true;
        var confirma = Scene.Create("confirma", typeof(botaoCOnfirmaTagBattle));
        Player.Frame();
        Assert.Equal(-0.56f, membro2.transform.position.y);   // pen 2 holds a pet
        Assert.Equal(0f, membro3.transform.position.y);       // pen 1 still hatching
        Player.Click(confirma);                               // 60 gold: not enough
        Assert.Equal(59, Application.loadedLevel);
        Assert.Equal(60, Int("dinheiro"));

        Player.Click(membro2.gameObject);                     // member 2 is pet 2: its skills
        Assert.True(main.tagBattle);
        Assert.Equal(2, main.digimonNum);
        Assert.Equal(20, Application.loadedLevel);
        // tiro12 pairs with main.digimonNum 2 here, and swap2 later expects this value in
        // main.tiro1.
        PlayerPrefs.SetString("tiro12", "iceRain");
        Player.Click(Scene.Create("pronto", typeof(SetarSkillsCompleto)));
        Assert.Equal(59, Application.loadedLevel);
        Assert.False(main.tagBattle);
        Assert.Equal(0, main.digimonNum);

        PlayerPrefs.SetInt("dinheiro", 150);
        // At 150 gold the confirm goes through: 150 minus a cost of 100 leaves 50, and level 60
        // loads. The 60 gold tried earlier was short of that cost.
        Player.Click(Scene.Create("confirma", typeof(botaoCOnfirmaTagBattle)));
        Assert.Equal(50, Int("dinheiro"));
        Assert.Equal(60, Application.loadedLevel);

        PlayerPrefs.SetInt("hp", 10);
        PlayerPrefs.SetInt("hp2", 15);
        PlayerPrefs.SetInt("power", 4);
        PlayerPrefs.SetInt("power2", 9);
        PlayerPrefs.SetString("tiro1", "normal");
        System.Type[] anim = { typeof(SpriteAnimation) };
        var ativo = Scene.Create("Digimon", typeof(SpriteAnimation));
        var d1 = Scene.Create("d1", anim);
        var d2 = Scene.Create("d2", anim);
        var b = Scene.Create<mainB>("mainB");
        b.digimon = ativo;
        b.digimonAtivoS = ativo;
        b.digimon1 = d1;
        // Each call builds its own d3, so the three swap objects point at three different d3
        // objects.
        swapDigi Swap(string name, bool one, bool two, bool three)
        {
            var s = Scene.Create<swapDigi>(name);
            s.digi1 = one; s.digi2 = two; s.digi3 = three;
            s.digimonAtivo = ativo; s.digimon1 = d1; s.digimon2 = d2; s.digimon3 = Scene.Create("d3", anim);
            return s;
        }
        var swap1 = Swap("swap1", true, false, false);
        var swap2 = Swap("swap2", false, true, false);
        var swap3 = Swap("swap3", false, false, true);
        // The expected start is tag battle on, HP 20 for member 1 (hp 10) and member 3 not alive.
        Player.Seconds(0.2f);
        Assert.True(mainB.tagBattle);
        Assert.Equal(20, mainB.HP);
        Assert.False(swapDigi.digi3vivo);
        mainB.HP = 12;                                        // member 1 took hits

        // Swapping to member 2 should give HP 30 from hp2 15, keep member 1's 12 in HP1, and take
        // power and tiro1 from power2 and tiro12.
        Player.Click(swap2.gameObject);
        Player.Seconds(0.2f);
        Assert.Equal(2, mainB.digimonAtivo);
        Assert.Equal(30, mainB.HP);
        Assert.Equal(12, mainB.HP1);
        Assert.Equal(9, main.power);
        Assert.Equal("iceRain", main.tiro1);
        Assert.Equal(2, main.digimonNum);

        Player.Click(swap3.gameObject);                       // member 3 cannot fight
        Player.Seconds(0.2f);
        Assert.Equal(2, mainB.digimonAtivo);

        // Swapping back should restore member 1's 12 HP, power 4 and the normal tiro1.
        Player.Click(swap1.gameObject);
        Player.Seconds(0.2f);
        Assert.Equal(1, mainB.digimonAtivo);
        Assert.Equal(12, mainB.HP);
        Assert.Equal(4, main.power);
        Assert.Equal("normal", main.tiro1);

        var enemy = Scene.Create<Enemy>("enemy");
        enemy.HP = 1;
        enemy.danoPref = Prefab("dano", "Untagged", typeof(DanoUI));
        Player.Seconds(1);                                    // past mainB's start-up second
        Player.Touch(enemy.gameObject, Scene.Create("coragem").Tagged("coragem"));   // the last enemy falls to the courage boost
        // The kill of the lone 1 HP enemy should score 1 on invocadorDeMonstrosDireita.pontos.
        Assert.Equal(1, invocadorDeMonstrosDireita.pontos);
        Assert.False(mainB.fimfase);                          // a tag battle has no stage end
    }
}

static class Tags
{
    /// <summary>
    /// Sets the tag and returns the same object, so a new object can be created, tagged and passed
    /// to Touch in one expression.
    /// </summary>
    public static GameObject Tagged(this GameObject go, string tag) { go.tag = tag; return go; }
}
