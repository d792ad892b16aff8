/*
 * Validates, prints, masks and turns device GUIDs into hostnames. TryParse accepts only the
 * hyphenated "D" form after trimming and rejects Guid.Empty, which FromDeviceUuid also refuses.
 * Hostnames use the lowercase hex from ToString("N"), so they match the pattern that IsValid
 * checks.
 */
using System.Text.RegularExpressions;

namespace TailPass.Shared;

public static class DeviceUuid
{
    public static bool TryParse(string? value, out Guid deviceUuid)
    {
        deviceUuid = Guid.Empty;

        if (string.IsNullOrWhiteSpace(value))
        {
            return false;
        }

        if (!Guid.TryParseExact(value.Trim(), "D", out var parsed) || parsed == Guid.Empty)
        {
            return false;
        }

        deviceUuid = parsed;
        return true;
    }

    public static string Format(Guid deviceUuid)
    {
        return deviceUuid.ToString("D");
    }
}

public static class DeviceReference
{
    public const string Placeholder = "****";

    public static string Redact(Guid deviceUuid)
    {
        return Redact(deviceUuid.ToString("D"));
    }

    public static string Redact(string? value)
    {
        var text = (value ?? string.Empty).Trim();
        // Below 8 characters the first and last four would overlap, so the whole value is masked
        // instead.
        if (text.Length < 8)
        {
            return Placeholder;
        }

        return text[..4] + Placeholder + text[^4..];
    }
}

public static partial class TailPassHostname
{
    public const string Prefix = "tailpass-";

    public static string FromDeviceUuid(Guid deviceUuid)
    {
        if (deviceUuid == Guid.Empty)
        {
            throw new ArgumentException("Device UUID must not be empty.", nameof(deviceUuid));
        }

        var compact = deviceUuid.ToString("N");
        // Keeps only the first 8 hex digits, so two devices sharing that prefix get the same
        // hostname.
        return Prefix + compact[..8];
    }

    public static bool IsValid(string? hostname)
    {
        return hostname is not null && Pattern().IsMatch(hostname);
    }

    [GeneratedRegex("^tailpass-[0-9a-f]{8}\\z", RegexOptions.CultureInvariant)]
    private static partial Regex Pattern();
}
