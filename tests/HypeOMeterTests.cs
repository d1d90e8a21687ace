/*
 * Runs the example's Main with point strings and compares the captured console output, where a
 * state name played by the stub animator and a multiplier line for each update interleave in call
 * order.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class HypeOMeterTests
{
    // Runs the example with these points; returns the states played and the multipliers, one a line.
    private static string Run(params string[] points)
    {
        // "\n" keeps the expected strings the same on every platform.
        var output = new StringWriter { NewLine = "\n" };
        Console.SetOut(output);
        Program.Main(points);
        return output.ToString();
    }

    [Fact]
    public void HitsRaiseTheLevelToFourAndSetTheMultiplier()
    {
        Assert.Equal(1, Program.Create(new Animator()).getScoreMultiplier());
        // A fifth hit at level four plays nothing and keeps multiplier 6.
        Assert.Equal("Hype1\nmultiplier 1\nHype2\nmultiplier 2\nHype3\nmultiplier 4\nHype4\nmultiplier 6\n"
            + "multiplier 6\nHype4lose\nmultiplier 1\n", Run("1", "1", "1", "1", "1", "-1"));
        Assert.Equal("Hype1\nmultiplier 1\n", Run("0"));
    }

    [Fact]
    public void MissesPlayTheLoseStateOfTheOldLevelThenResetIt()
    {
        // NaN plays nothing and keeps the level, so the next hit plays Hype2.
        Assert.Equal("FillBaro\nmultiplier 1\nmultiplier 1\nHype1\nmultiplier 1\nHype2\nmultiplier 2\n"
            + "Hype3\nmultiplier 4\nHype3lose\nmultiplier 1\nHype1\nmultiplier 1\nmultiplier 1\n"
            + "Hype2\nmultiplier 2\n",
            Run("-1", "-1", "1", "1", "1", "-1", "1", "NaN", "1"));
    }
}
