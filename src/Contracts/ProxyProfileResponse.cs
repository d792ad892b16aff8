/*
 * Proxy profile with a label, endpoint and routing settings that both start non-null, and issue
 * time.
 */
namespace TailPass.Shared.Contracts;

public sealed class ProxyProfileResponse
{
    public string Label { get; set; } = string.Empty;

    public ProxyEndpointInfo Endpoint { get; set; } = new();

    public ProxyRoutingInfo Routing { get; set; } = new();

    public DateTimeOffset IssuedAtUtc { get; set; }
}
