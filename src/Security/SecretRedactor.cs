/*
 * Masks secrets inside free text using four regular expressions applied in sequence. Tailscale
 * keys and refresh tokens keep their prefix, JWT-shaped strings are replaced whole, and bearer
 * credentials keep the scheme word.
 */
using System.Text.RegularExpressions;

namespace TailPass.Shared.Security;

public static partial class SecretRedactor
{
    public const string Placeholder = "[REDACTED]";
    public const string TailPassRefreshTokenPrefix = "tprt-";

    [GeneratedRegex(@"tskey-[A-Za-z0-9_\-]+", RegexOptions.CultureInvariant)]
    private static partial Regex TailscaleKeyPattern();

    [GeneratedRegex(@"tprt-[A-Za-z0-9_\-]+", RegexOptions.CultureInvariant)]
    private static partial Regex RefreshTokenPattern();

    // Require at least two additional b64url segments after the header so
    // ordinary dotted identifiers are not treated as JWTs.
    [GeneratedRegex(@"eyJ[A-Za-z0-9_\-]+\.[A-Za-z0-9_\-]+\.[A-Za-z0-9_\-]*", RegexOptions.CultureInvariant)]
    private static partial Regex JwtPattern();

    [GeneratedRegex(@"(?i)(bearer\s+)[A-Za-z0-9_\-\.=+/]+", RegexOptions.CultureInvariant)]
    private static partial Regex BearerPattern();

    public static string Redact(string text)
    {
        // Null or empty input returns an empty string, never null.
        if (string.IsNullOrEmpty(text))
        {
            return string.Empty;
        }

        // The prefix stays visible, so "tskey-abc_1" becomes "tskey-[REDACTED]" and the kind of
        // key remains recognisable.
        var output = TailscaleKeyPattern().Replace(text, "tskey-[REDACTED]");
        output = RefreshTokenPattern().Replace(output, "tprt-[REDACTED]");
        // The third segment may be empty, so "eyJa.b." is still replaced entirely.
        output = JwtPattern().Replace(output, Placeholder);
        // Runs last; "bearer abc.def=" becomes "bearer [REDACTED]" with the original casing kept
        // through $1, and an earlier placeholder is skipped because '[' is outside the character
        // set.
        output = BearerPattern().Replace(output, "$1[REDACTED]");
        return output;
    }
}
