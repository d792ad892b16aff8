/*
 * Checks whether a string can name an exit node: names and IPv4 text only need to pass the
 * character pattern, while any value containing a colon must also parse as an IPv6 address.
 */
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;

namespace TailPass.Shared;

public static partial class ExitNodeName
{
    public static bool IsValid(string? value)
    {
        if (string.IsNullOrEmpty(value) || !Pattern().IsMatch(value))
        {
            return false;
        }

        if (value.Contains(':'))
        {
            return IPAddress.TryParse(value, out var address)
                   && address.AddressFamily == AddressFamily.InterNetworkV6;
        }

        return true;
    }

    public static string Normalize(string? value)
    {
        return (value ?? string.Empty).Trim().ToLowerInvariant();
    }

    /// <summary>
    /// Requires an alphanumeric first and last character and allows at most 253 characters in
    /// total.
    /// </summary>
    [GeneratedRegex("^[A-Za-z0-9](?:[A-Za-z0-9.:\\-]{0,251}[A-Za-z0-9])?\\z", RegexOptions.CultureInvariant)]
    private static partial Regex Pattern();
}
