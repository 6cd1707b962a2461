using AGI.Astrogator;
using Host;
using System;
using Xunit;

public class ThrustTests
{
    private static IAgGatorPluginEngineModel Plugin()
    {
        IAgGatorPluginEngineModel plugin = new MinusY.Thrust();
        Assert.True(plugin.Init(new Site(new[] { "Argument_of_Latitude", "Inclination" })));
        return plugin;
    }

    private static Step Evaluate(IAgGatorPluginEngineModel plugin, double argOfLatDeg, double incDeg)
    {
        // Values follow Site's name order, since each CalcObject reads Values at its name's index.
        var step = new Step { Values = new[] { argOfLatDeg * Math.PI / 180.0, incDeg * Math.PI / 180.0 } };
        Assert.True(plugin.Evaluate(step));
        return step;
    }

    [Fact]
    public void ThrustIsClampedAndCutOffOnEquatorialOrbits()
    {
        var plugin = Plugin();
        var step = Evaluate(plugin, 180, 28.5);
        Assert.Equal(0.95, step.Thrust, 12);
        Assert.Equal(3250.0, step.Isp);
        Assert.Equal(0.0, Evaluate(plugin, 0, 28.5).Thrust);
        Assert.Equal(0.0, Evaluate(plugin, 180, 0.005).Thrust);
    }

    [Fact]
    public void InitFailsWithoutSiteOrCalcObject()
    {
        IAgGatorPluginEngineModel plugin = new MinusY.Thrust();
        Assert.False(plugin.Init(null));
        // Inclination is not named, so its ConfigureCalcObject call returns null.
        Assert.False(plugin.Init(new Site(new[] { "Argument_of_Latitude" })));
    }

    [Fact]
    public void EvaluateWithoutResultObjectAnswersTrue()
    {
        Assert.True(Plugin().Evaluate(null));
    }
}
