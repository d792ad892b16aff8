/*
 * Checks normalization and validation helpers for exit node names, region codes, plan names and
 * the version string.
 */
namespace TailPass.Shared.Tests;

public class NamingTests
{
    [Fact]
    public void ExitNodeNameTakesHostNamesAndIpv6()
    {
        // Host names and IPv6 literals pass; an address with a port, a leading hyphen or an empty
        // string fail.
        Assert.True(ExitNodeName.IsValid("exit-fr-1.example"));
        Assert.True(ExitNodeName.IsValid("fd7a:115c::1"));
        Assert.False(ExitNodeName.IsValid("1.2.3.4:80"));
        Assert.False(ExitNodeName.IsValid("-exit"));
        Assert.False(ExitNodeName.IsValid(string.Empty));

        // Normalize trims and lowercases, and maps null to empty.
        Assert.Equal("exit-fr-1", ExitNodeName.Normalize("  Exit-FR-1 "));
        Assert.Equal(string.Empty, ExitNodeName.Normalize(null));
    }

    [Fact]
    public void RegionsAreFoundByNormalizedCode()
    {
        // Lookup trims and ignores case; an unknown code still gets a display name, its trimmed
        // uppercase form.
        Assert.True(TailPassRegions.TryGet(" fr ", out var region));
        Assert.Equal(("France", "tag:tailpass-exit-fr"), (region.DisplayName, region.ExitNodeTag));

        Assert.False(TailPassRegions.TryGet("zz", out _));
        Assert.Equal("ZZ", TailPassRegions.GetDisplayName(" zz "));
    }

    [Fact]
    public void PlanNameFallsBackToStandard()
    {
        Assert.Equal("Standard", TailPassPlans.Normalize("  "));
        Assert.Equal("Pro", TailPassPlans.Normalize(" Pro "));
    }

    [Fact]
    public void VersionHasNoBuildPart()
    {
        Assert.False(string.IsNullOrWhiteSpace(TailPassVersion.Current));
        Assert.DoesNotContain('+', TailPassVersion.Current);
    }
}
