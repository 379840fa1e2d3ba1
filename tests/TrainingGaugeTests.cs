using StandIn;
using UnityEngine;
using Xunit;

/// <summary>C2: the gauge training picked with BotaoTreinamento, started with botaoConfirmacao, paid by mainT.</summary>
public class TrainingGaugeTests : GameTest
{
    /// <summary>
    /// Stages picking, confirming and cancelling a power training and checks the pay-out. b1's
    /// renderer is hidden while training runs and shown again afterwards.
    /// </summary>
    [Fact]
    public void C2_PowerTrainingCancelledRaisesPowerByOne()
    {
        PlayerPrefs.SetInt("power", 6);
        main.Load();
        Scene.Create("mainT", typeof(mainT));
        var power = Scene.Create<BotaoTreinamento>("power");
        power.POWER = true;
        var confirm = Scene.Create<botaoConfirmacao>("confirma");
        GameObject back = Scene.Create("voltar", typeof(VoltarTamaguchi));
        Player.Frame();
        Player.Click(power.gameObject);
        Assert.Equal("Power", mainT.TreinamentoSelecionado);
        Player.Click(confirm.gameObject);
        Assert.True(mainT.startTreinamento);
        Assert.False(confirm.b1.GetComponent<SpriteRenderer>().enabled);
        // Cancelling through VoltarTamaguchi still pays one point: power 6 + 1 = 7.
        Player.Click(back);
        Player.Frame();
        Assert.False(mainT.startTreinamento);
        Assert.Equal(7, Int("power"));
        Assert.True(confirm.b1.GetComponent<SpriteRenderer>().enabled);
    }

    /// <summary>
    /// Confirms a stamina training, then fills the gauge by setting the static pontosTreino
    /// directly.
    /// </summary>
    [Fact]
    public void C2_FullGaugePaysThree()
    {
        PlayerPrefs.SetInt("stamina", 2);
        main.Load();
        Scene.Create("mainT", typeof(mainT));
        var stamina = Scene.Create<BotaoTreinamento>("stamina");
        stamina.STAMINA = true;
        var confirm = Scene.Create<botaoConfirmacao>("confirma");
        Player.Frame();
        Player.Click(stamina.gameObject);
        Player.Click(confirm.gameObject);
        // With pontosTreino at 56, within two frames stamina goes from 2 to 2 + 3 = 5 and training
        // stops.
        mainT.pontosTreino = 56;
        Player.Frames(2);
        Assert.Equal(5, Int("stamina"));
        Assert.False(mainT.startTreinamento);
    }
}
