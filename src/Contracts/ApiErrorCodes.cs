/*
 * Fixed snake_case error codes the API reports. They cover bad input and credentials, account and
 * subscription state, device limits and ownership, invalid sessions, rate limits, Tailscale and
 * exit-node availability, unsupported regions, and generic not-found, conflict and server
 * failures. Callers should compare against these constants rather than retyping the strings, since
 * any change to a value alters the wire contract.
 */
namespace TailPass.Shared.Contracts;

public static class ApiErrorCodes
{
    public const string InvalidRequest = "invalid_request";
    public const string InvalidCredentials = "invalid_credentials";
    public const string AccountDisabled = "account_disabled";
    public const string SubscriptionExpired = "subscription_expired";
    public const string DeviceLimitReached = "device_limit_reached";
    public const string DeviceDisabled = "device_disabled";
    public const string DeviceNotFound = "device_not_found";
    public const string DeviceRegisteredToAnotherAccount = "device_registered_to_another_account";
    public const string SessionInvalid = "session_invalid";
    public const string ProvisionRateLimited = "provision_rate_limited";
    public const string TailscaleUnavailable = "tailscale_unavailable";
    public const string ExitNodeUnavailable = "exit_node_unavailable";
    public const string UnsupportedRegion = "unsupported_region";
    public const string TooManyRequests = "too_many_requests";
    public const string NotFound = "not_found";
    public const string Conflict = "conflict";
    public const string ServerError = "server_error";
}
