/*
 * Drives Program.Main with scripted console input and reads back one status line per input line.
 * Each Run starts a fresh session because Main clears the scene first.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string[] Run(params string[] lines)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        Console.SetOut(output);
        Program.Main();
        // Output ends with a newline, so the split leaves a trailing empty entry, and lines[i]
        // answers input line i.
        return output.ToString().Split('\n');
    }

    [Fact]
    public void TapPullsToTheTappedHalf()
    {
        // Screen.width is 1080, so 100 and 1000 fall on opposite sides of the middle at 540.
        string[] lines = Run("down 100", "down 1000", "down 540");
        Assert.StartsWith("gravity (-20, 0)", lines[0]);
        Assert.StartsWith("gravity (20, 0)", lines[2]);
    }

    [Fact]
    public void SwipeLongerThanMinSwipePulls()
    {
        string[] lines = Run("down 900", "up 880", "down 900", "up 100");
        Assert.StartsWith("gravity (20, 0)", lines[1]);
        Assert.StartsWith("gravity (-20, 0)", lines[3]);
    }

    [Fact]
    public void BubbleScoresUntilAnotherTriggerEndsTheRound()
    {
        string[] lines = Run("wait 10", "hit Bubble", "hit Wall", "hit Bubble");
        Assert.Matches("score 1 gameOver False .*BubbleBlasted", lines[1]);
        Assert.StartsWith("gravity (0, 0) score 1 gameOver True", lines[3]);
    }

    [Fact]
    public void PoolBringsABubbleEveryTenSecondsUntilGameOver()
    {
        string[] lines = Run("wait 10", "hit Wall", "wait 20");
        Assert.Contains(", -12)", lines[0]);
        // Three pieces mean the position text occurs exactly twice in that line.
        Assert.Equal(3, lines[0].Split("(-30, -25)").Length);
        Assert.Equal(3, lines[2].Split("(-30, -25)").Length);
    }
}
