/*
 * Each test feeds Game.Main scripted console lines and matches the printed status lines against a
 * regular expression; Play first resets the static time scale and quit flag, which a previous run
 * may have changed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    static void Play(string input, string pattern)
    {
        Time.timeScale = 1f;
        Application.hasQuit = false;
        StringWriter output = new();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Game.Main();
        Assert.Matches(pattern, output.ToString());
    }

    [Fact]
    public void FlyingAndSpeed() => Play("down\n30\nup\n30", @"1\.40 time 1\.005.*\n.*\n.*-0\.01 time 1\.010");

    [Fact]
    public void Kaktuses() => Play("61\n30\n180", @"s 5\.9,(0|-[1-3])\.0\n.*s 3\.9,.*\n.*s -4\.");

    [Fact]
    public void ScoreAndGameOver() => Play("70\nhit score\nhit score\n1\nhit die\n60\nrestart\nquit\n1", @"score 2 .*\n(.*0\.000 game over True.*\n)\1(.* 0\.00 time 1\.000 .* False kaktus\n){2}$");
}
