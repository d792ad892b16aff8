/*
 * Routing settings for a proxy profile; all fields but RuleSetUrl have defaults, including both
 * DNS servers and QUIC blocking.
 */
namespace TailPass.Shared.Contracts;

public sealed class ProxyRoutingInfo
{
    public string RuleSetUrl { get; set; } = string.Empty;

    public string DomainStrategy { get; set; } = "AsIs";

    public string DomesticDns { get; set; } = "223.5.5.5";

    public string RemoteDns { get; set; } = "https://1.1.1.1/dns-query";

    public bool BlockQuic { get; set; } = true;
}
