/*
 * Relative route strings, with no leading slash, for the service's info, login, token refresh,
 * account and VPN provisioning, exit-node and proxy-profile endpoints.
 */
namespace TailPass.Shared;

public static class ApiRoutes
{
    public const string Info = "api/info";
    public const string Login = "api/auth/login";
    public const string Refresh = "api/auth/refresh";
    public const string Account = "api/account";
    public const string Provision = "api/vpn/provision";
    public const string ExitNodes = "api/vpn/exit-nodes";
    public const string ProxyProfile = "api/vpn/proxy-profile";
}
