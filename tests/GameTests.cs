/*
 * Drives Example.Main with scripted console input, then checks the printed trace and the final
 * state of the objects. Play returns once input runs out, but the built scene stays in
 * Engine.Objects, so a test can keep running frames and sending calls afterwards.
 */
using System;
using System.IO;
using System.Linq;
using _Scripts.Bar;
using UnityEngine;
using Xunit;

public class GameTests
{
    readonly StringWriter output = new();

    /// <summary>
    /// All console output, including the "Lives" line that Main prints on exit, collects in the
    /// shared writer.
    /// </summary>
    BeerController[] Play(string input)
    {
        Console.SetOut(output);
        Console.SetIn(new StringReader(input));
        Example.Main(new[] { "Bar" });
        return ((BarController)Example.Find("Bar")).beerCollection;
    }

    [Fact]
    public void SoundMenuAndRestartAnswerTheirCalls()
    {
        // A single frame starts every script, so the calls that follow reach initialised
        // components.
        Play("wait 0.1\nSound PlaySound Pop\nSound PlayMusic 0\nMenu ExitGame\nMenu PlayGame\nGameOver RestartGame\n");
        Assert.Equal("Playing Pop\nPlaying Music\nQuit\nLoadScene 1\nLoadScene 0\nLives 5\n", output.ToString());
        Assert.False(LifeController.Instance.gameObject.activeSelf);
    }

    [Theory, InlineData(true), InlineData(false)]
    public void TheBarPaysOutOnTheShakenBeerOnceAndCostsTheLastLifeOtherwise(bool winner)
    {
        // ChooseBeer 0 arrives before any frame, and the 20 frames of the wait run the shaking
        // timer's first second.
        var beers = Play("Bar ChooseBeer 0\nwait 2\n");
        var offset = beers.Single(beer => beer.shaking && beer.winner).transform.localPosition;
        Assert.True(Math.Abs(offset.x) is >= 1 and <= 3 && offset.y is >= 1 and <= 3);
        // 3 more seconds take the run past the 4 s timer chain.
        for (var i = 0; i < 30; i++) Engine.Frame(0.1f);
        var lives = LifeController.Instance;
        lives.totalLives = 1;
        var choice = Array.FindIndex(beers, beer => beer.winner == winner);
        Engine.Send(Example.Find("Bar"), "ChooseBeer", choice);
        // The second choice must change nothing, so the result is paid only once.
        Engine.Send(Example.Find("Bar"), "ChooseBeer", (choice + 1) % 3);
        Assert.Equal("0,2,1", string.Join(",", beers.Select(beer => beer.transform.position.x)));
        Assert.All(beers, beer => Assert.Equal(Vector3.zero, beer.transform.localPosition));
        Assert.Equal(!winner, lives.gameOverPanel.activeSelf && !lives.lifeContainer.GetChild(0).gameObject.activeSelf);
        // "Lives 5" follows BeerStartShaking because Main printed it when input ended, before the
        // remaining timers fired.
        Assert.Equal($"BeerStartShaking\nLives 5\nBeerStartMixing\nBeerStartTimeToChoose\n{(winner ? "BarWin\nSceneChangeRequested Crane\nLoadScene Crane" : "BarLost")}\n", output.ToString());
    }
}
