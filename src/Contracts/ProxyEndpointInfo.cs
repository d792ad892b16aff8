/*
 * Holds a proxy host and port; Port defaults to zero.
 */
namespace TailPass.Shared.Contracts;

public sealed class ProxyEndpointInfo
{
    public string Host { get; set; } = string.Empty;

    public int Port { get; set; }
}
