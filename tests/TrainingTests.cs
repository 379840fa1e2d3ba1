/*
 * Plays the four training minigames frame by frame and checks the score, the points won and the
 * stat they raise. Each test loads the minigame's scene, wires up the pet, buttons and shot
 * prefabs, and drives input through Player. It then clicks the result object, which adds
 * pontosGanhos to the stat in main and in PlayerPrefs and loads scene 2. Static fields on mainAT,
 * mainAG and mainST carry state between the components, and the HP game also scores through
 * mainAG.
 */
using StandIn;
using UnityEngine;
using Xunit;

public class TrainingTests : GameTest
{
    [Fact]
    public void C1_AT_ShotsOnTheTargetScoreAndTheResultRaisesPower()
    {
        Level(40);
        main.power = 10;
        var digimon = Scene.Create("digimon");
        Scene.Create<mainAT>().digimon = digimon;
        var botao = Scene.Create<botaoAtirarAT>("atirar");
        // Shots are counted by the tiro tag.
        botao.tiro = Prefab("tiro", "tiro");
        botao.digimon = digimon;
        var alvo = Scene.Create("alvo", typeof(colisao));
        var resultado = Scene.Create("resultado", typeof(resultadoAT));

        Player.Click(botao.gameObject);                     // blocked for the first 3 s
        Assert.Empty(GameObject.FindGameObjectsWithTag("tiro"));
        Assert.Equal(0, mainAT.tiros);
        Player.Seconds(3);
        // roleta is static and is set before each click, so the meter value is fixed rather than
        // timed.
        botaoAtirarAT.roleta = 10;                           // meter low: one shot
        Player.Click(botao.gameObject);
        Assert.Single(GameObject.FindGameObjectsWithTag("tiro"));
        for (int i = 0; i < 4; i++) { botaoAtirarAT.roleta = 95; Player.Click(botao.gameObject); }   // meter high: 8 shots each
        var shots = GameObject.FindGameObjectsWithTag("tiro");
        // 1 + 4 × 8 = 33 shots.
        Assert.Equal(33, shots.Length);
        // Each shot that touches the target is expected to be destroyed and scored.
        foreach (var shot in shots) Player.Touch(alvo, shot);
        Assert.Empty(GameObject.FindGameObjectsWithTag("tiro"));
        Player.Frame();
        Assert.Equal("completou", mainAT.estadoTreinamento);
        Assert.Equal(4, mainAT.pontosGanhos);                // 5 clicks

        Player.Click(resultado);
        // Power 10 + pontosGanhos 4 = 14, in main and in PlayerPrefs.
        Assert.Equal(14, main.power);
        Assert.Equal(14, Int("power"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void C1_AG_DodgedShotsScoreInLevel39AndTheResultRaisesSpeed()
    {
        Level(39);
        main.speed = 5;
        var digimon = Scene.Create("digimon", typeof(objetoDigimon));
        Scene.Create<mainAG>().digimon = digimon;
        var direita = Scene.Create<botaoDireitaAgility>("direita");
        direita.ehBotaoDireita = true;
        var esquerda = Scene.Create("esquerda", typeof(botaoEsquerdaAgility));
        var canhao = Scene.Create<canhaoAG>("canhao");
        canhao.tiro = Prefab("tiroAG", "tiroAG", typeof(tiroAG));
        canhao.rateQueCai = 2;
        var vida3 = Scene.Create<vidas>("vida3");
        vida3.numerodavida = 3;
        var resultado = Scene.Create("resultado", typeof(resultadoAG));

        Player.Click(direita.gameObject);
        Player.Frame();
        // One right click puts the pet at x = 3.8. Two left clicks then take it to −3.6.
        Assert.Equal(3.8f, digimon.transform.position.x);
        Player.Click(esquerda);
        Player.Click(esquerda);
        Player.Frame();
        Assert.Equal(-3.6f, digimon.transform.position.x);

        // Ten seconds with rateQueCai at 2 leaves shots falling, ready to hit or dodge.
        Player.Seconds(10);
        var first = GameObject.FindGameObjectsWithTag("tiroAG")[0];
        Player.Touch(digimon, first);                        // one hit: a life lost
        Assert.Equal(2, mainAG.vida);
        // Losing a life hides the sprite whose numerodavida is 3.
        Assert.False(vida3.GetComponent<SpriteRenderer>().enabled);
        // Every shot is moved below the pet each frame so it counts as dodged, until pontosAG
        // reaches 30. The 10000-frame cap stops the loop if scoring stalls.
        for (int f = 0; f < 10000 && mainAG.pontosAG < 30; f++)
        {
            foreach (var shot in GameObject.FindGameObjectsWithTag("tiroAG"))
                shot.transform.position = new Vector3(0, -10, 0);   // falls past the pet
            Player.Frame();
        }
        Player.Frame();
        Assert.Equal("completou", mainAG.estadoTreinamento);
        // With 2 lives left the run is expected to win 3 points: speed 5 + 3 = 8.
        Assert.Equal(3, mainAG.pontosGanhos);

        Player.Click(resultado);
        Assert.Equal(8, main.speed);
        Assert.Equal(8, Int("speed"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void C1_HP_CaughtItemsScoreThroughMainAGInLevel42AndTheResultRaisesHp()
    {
        Level(42);
        main.hp = 20;
        var digimon = Scene.Create("digimon", typeof(objetoDigimon));
        Scene.Create<mainAG>().digimon = digimon;
        var canhao = Scene.Create<canhaoAG>("canhao");
        canhao.tiro = Prefab("tiroAG", "tiroAG", typeof(tiroAG));
        canhao.tiroHP = Prefab("tiroHP", "tiroHP");
        canhao.rateQueCai = 2;
        canhao.rateQueCaiHP = 2;
        var resultado = Scene.Create("resultado", typeof(resultadoAG));

        Player.Seconds(10);
        // The first two falling shots hit, leaving one life.
        foreach (var shot in GameObject.FindGameObjectsWithTag("tiroAG")[..2]) Player.Touch(digimon, shot);
        Assert.Equal(1, mainAG.vida);
        for (int f = 0; f < 10000 && mainAG.pontosAG < 30; f++)
        {
            var items = GameObject.FindGameObjectsWithTag("tiroHP");
            // Catches one HP item per pass, or advances a frame when none is falling.
            if (items.Length > 0) Player.Touch(digimon, items[0]); else Player.Frame();
        }
        Assert.Equal(30, mainAG.pontosAG);
        // The points land in mainAG.pontosAG, and mainHP.pontosHP stays 0.
        Assert.Equal(0, mainHP.pontosHP);
        Player.Frame();
        Assert.Equal("completou", mainAG.estadoTreinamento);
        // With 1 life left the run wins 2 points: hp 20 + 2 = 22.
        Assert.Equal(2, mainAG.pontosGanhos);

        Player.Click(resultado);
        Assert.Equal(22, main.hp);
        Assert.Equal(22, Int("hp"));
        Assert.Equal(2, Application.loadedLevel);
    }

    [Fact]
    public void C1_ST_EightEnemyShotsEndItDodgingCostsPointsAndTheResultRaisesStamina()
    {
        Level(43);
        main.stamina = 7;
        var digimon = Scene.Create("digimon", typeof(objetoDigimon));
        Scene.Create<mainST>().digimon = digimon;
        var esquiva = Scene.Create<esquivaST>("esquiva");
        esquiva.digimon = digimon;
        var inimigo = Scene.Create<inimigoAtiraST>("inimigo");
        inimigo.transform.position = new Vector3(8, 0, 0);
        var tiro = Prefab("tiroST", "tiroInimigo", typeof(tiroST));
        tiro.GetComponent<tiroST>().velocidade = 0.5f;
        inimigo.tiro = tiro;
        var resultado = Scene.Create("resultado", typeof(resultadoST));

        Player.Frame();
        // pontosST starts at 500 after the first frame.
        Assert.Equal(500, mainST.pontosST);
        Player.Down(esquiva.gameObject);                     // held down: the pet jumps
        // Holding for 360 frames takes 500 to 140, one point per held frame, while the pet rises
        // to y = 3.36.
        Player.Frames(360);
        Assert.Equal(3.36f, digimon.transform.position.y, 2);
        Assert.Equal(140, mainST.pontosST);
        Player.Up(esquiva.gameObject);
        Player.Frames(30);
        // Thirty frames after release, the pet is back at y = 0.
        Assert.Equal(0f, digimon.transform.position.y, 2);

        // The 3000-frame cap stops the loop if the eighth shot never comes.
        for (int f = 0; f < 3000 && mainST.tiros < 8; f++) Player.Frame();   // the enemy fires at 1-7 s
        Player.Frames(2);
        // After the eighth shot and two more frames, the run is complete with 1 life, 3 points and
        // no enemy shot left.
        Assert.Equal(8, mainST.tiros);
        Assert.Equal("completou", mainST.estadoTreinamento);
        Assert.Equal(1, mainST.vida);
        Assert.Equal(3, mainST.pontosGanhos);
        Assert.Empty(GameObject.FindGameObjectsWithTag("tiroInimigo"));

        Player.Click(resultado);
        // Stamina 7 + 3 = 10, in main and in PlayerPrefs.
        Assert.Equal(10, main.stamina);
        Assert.Equal(10, Int("stamina"));
        Assert.Equal(2, Application.loadedLevel);
    }
}
