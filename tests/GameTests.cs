/*
 * Runs the game's components on the stub engine without a scene: one test checks that a sign's
 * child follows the manager's language, the other captures the console and compares every
 * analytics line in order.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

public class GameTests
{
    [Fact]
    public void SignShowsItsChildOnlyInItsLanguage()
    {
        var manager = new GameObject().AddComponent<LanguageManager>();
        var sign = new GameObject();
        sign.AddComponent<ActivacionPorIdioma>().idioma = ActivacionPorIdioma.Idioma.Español;
        var child = new GameObject();
        sign.transform.children.Add(child.transform);

        // With the manager's idioma left at its default 0, the Spanish sign keeps its child
        // hidden; setting idioma to 1 shows it on the next Update.
        sign.SendMessage("Start");
        sign.SendMessage("Update");
        Assert.False(child.activeSelf);
        manager.idioma = 1;
        sign.SendMessage("Update");
        Assert.True(child.activeSelf);
    }

    [Fact]
    public void AnalyticsWritesEachEvent()
    {
        var game = new GameObject();
        game.AddComponent<EstadoJuego>().dificultad = EstadoJuego.Dificultad.Dificil;
        var analytics = game.AddComponent<AnalyticsManager>();
        var console = new StringWriter();
        // Console output is redirected before any event is sent, so each line printed from here on
        // lands in the writer.
        Console.SetOut(console);

        analytics.OnShowAd(PlacementName.RewardedVideo);
        analytics.OnProgressGameLocks("candado");
        analytics.OnGameOver();
        analytics.OnRemoveAds(new Product { metadata = new ProductMetadata { localizedPrice = 1.99m } });
        analytics.OnClickRate("Android");
        // Custom events print their name, a space and each entry as [key, value], so an event
        // without data ends in a space; IAPTransaction prints 1.99 in invariant culture, and Split
        // leaves an empty last piece after the final newline, which [..^1] drops.
        Assert.Equal(new[] { "ShowAd_rewardedvideo ", "ProgressLocks [mode, Dificil] [lock_name, candado]",
            "GameOver [mode, Dificil]", "IAPTransaction Menu 1.99 eliminar_publicidad", "Click_Rate_Android " },
            console.ToString().Split(Environment.NewLine)[..^1]);
    }
}
