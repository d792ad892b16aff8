/*
 * Service identity reply: name defaulting to TailPass, version, and whether Tailscale is mocked.
 */
namespace TailPass.Shared.Contracts;

public sealed class ServiceInfoResponse
{
    public string Service { get; set; } = "TailPass";

    public string Version { get; set; } = string.Empty;

    public bool TailscaleMock { get; set; }
}
