/*
 * Plan names are trimmed, and null, empty or whitespace-only names become "Standard".
 */
namespace TailPass.Shared;

public static class TailPassPlans
{
    public const string Default = "Standard";
    public const int MaxLength = 64;

    public static string Normalize(string? name)
    {
        return string.IsNullOrWhiteSpace(name) ? Default : name.Trim();
    }
}
