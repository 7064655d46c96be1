/*
 * Checks that constructing the plugin turns a clothing item whose unit base was rejected into one
 * that is allowed.
 */
#:package xunit.v3@3.2.2
#:project ../src
#:property PublishAot=false
using Landfall.TABS;
using NoClothingFilter;
using Xunit;

public class PluginTests
{
    [Fact]
    public void PluginAllowsClothingOfAnyUnitBase()
    {
        var item = new CharacterItem { unitBase = "Halfling", unitBases = { "Humanoid" } };
        // Checking the rejection first shows that the later pass comes from the plugin.
        Assert.False(item.UnitbaseAllowed());
        new Plugin();
        Assert.True(item.UnitbaseAllowed());
    }
}
