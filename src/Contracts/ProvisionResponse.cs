/*
 * Result of provisioning: the chosen region, exit node with country and display name, device
 * hostname, optional auth key, and flags for reuse and mocking.
 */
namespace TailPass.Shared.Contracts;

public sealed class ProvisionResponse
{
    public string Region { get; set; } = string.Empty;

    public string ExitNode { get; set; } = string.Empty;

    public string ExitNodeCountry { get; set; } = string.Empty;

    public string ExitNodeDisplayName { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to true, so a response that never sets it reports the preferred node as honoured.
    /// </summary>
    public bool PreferredExitNodeUsed { get; set; } = true;

    public string Hostname { get; set; } = string.Empty;

    public string? AuthKey { get; set; }

    public bool AlreadyProvisioned { get; set; }

    public bool TailscaleMock { get; set; }

    public override string ToString() => $"ProvisionResponse {{ Region = {Region}, Hostname = {Hostname}, ExitNode = {ExitNode}, " +
        $"PreferredExitNodeUsed = {PreferredExitNodeUsed}, AlreadyProvisioned = {AlreadyProvisioned}, " +
        $"TailscaleMock = {TailscaleMock}, AuthKey = {(AuthKey == null ? "<none>" : "[REDACTED]")} }}";
}
