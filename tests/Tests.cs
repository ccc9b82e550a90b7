/*
 * Tests the plugin's hooks, which the static constructor enables once for all tests: Grab checks
 * which cicadas need two hands, and ModsInit checks how a wrapped init callback runs.
 */
#:package xunit.v3@3.2.2
#:project ../src
using Xunit;
using G = Player.ObjectGrabability;

public class PluginTests
{
    static PluginTests()
    {
        new SquidHand.Plugin().OnEnable();
    }

    [Fact]
    public void Grab()
    {
        var self = new Player();
        Assert.Equal(G.OneHand, self.Grabability(new Cicada()));
        Assert.Equal(G.OneHand, self.Grabability(new Cicada { cantPickUpCounter = 1, cantPickUpPlayer = new Player() }));
        Assert.Equal(G.TwoHands, self.Grabability(new Cicada { Charging = true }));
        Assert.Equal(G.TwoHands, self.Grabability(new Cicada { cantPickUpCounter = 1, cantPickUpPlayer = self }));
    }

    [Fact]
    public void ModsInit()
    {
        int origs = 0, loads = 0;
        var hook = Extras.WrapInit(_ => { loads++; throw new System.Exception(); });
        hook(_ => origs++, new RainWorld());
        hook(_ => origs++, new RainWorld());
        // Two calls run the original twice but the throwing callback only once, so its exception
        // stops neither call's original.
        Assert.Equal((2, 1), (origs, loads));
    }
}
