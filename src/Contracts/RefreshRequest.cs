/*
 * Refresh-token exchange bound to a device identifier and name; ToString masks the token for
 * logging.
 */
namespace TailPass.Shared.Contracts;

public sealed class RefreshRequest
{
    public string RefreshToken { get; set; } = string.Empty;

    public string DeviceUuid { get; set; } = string.Empty;

    public string DeviceName { get; set; } = string.Empty;

    public override string ToString() => $"RefreshRequest {{ DeviceUuid = {DeviceUuid}, DeviceName = {DeviceName}, RefreshToken = [REDACTED] }}";
}
