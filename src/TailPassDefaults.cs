/*
 * Tailscale ACL tags for clients and France exit nodes, plus the default exit-node country name.
 */
namespace TailPass.Shared;

public static class TailPassDefaults
{
    public const string ClientTag = "tag:tailpass-client";
    public const string FranceExitNodeTag = "tag:tailpass-exit-fr";
    public const string DefaultExitNodeCountry = "France";
}
