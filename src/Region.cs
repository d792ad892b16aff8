/*
 * Holds a fixed table of regions keyed case-insensitively by code, with France as the only entry
 * and the default. Lookups trim and upper-case the code first.
 */
using System.Diagnostics.CodeAnalysis;

namespace TailPass.Shared;

public sealed record TailPassRegion(string Code, string DisplayName, string ExitNodeTag);

public static class TailPassRegions
{
    public const string France = "FR";
    public const string Default = France;

    static readonly Dictionary<string, TailPassRegion> Regions =
        new(StringComparer.OrdinalIgnoreCase)
        {
            [France] = new(France, "France", "tag:tailpass-exit-fr")
        };

    public static IReadOnlyCollection<TailPassRegion> All => Regions.Values.ToArray();

    public static string Normalize(string? code)
    {
        return (code ?? string.Empty).Trim().ToUpperInvariant();
    }

    public static bool TryGet(string? code, [NotNullWhen(true)] out TailPassRegion? region)
    {
        return Regions.TryGetValue(Normalize(code), out region);
    }

    public static string GetDisplayName(string? code)
    {
        // Unknown codes fall back to their normalized form, so " fr " shows as "France" but " de "
        // shows as "DE".
        return TryGet(code, out var region) ? region.DisplayName : Normalize(code);
    }
}
