/*
 * Login result carrying the access token with its expiry, an optional refresh token, the
 * subscription expiry and whether Tailscale is mocked.
 */
namespace TailPass.Shared.Contracts;

public sealed class LoginResponse
{
    public string AccessToken { get; set; } = string.Empty;

    /// <summary>
    /// Defaults to the Bearer scheme when the server sets nothing else.
    /// </summary>
    public string TokenType { get; set; } = "Bearer";

    public string Username { get; set; } = string.Empty;

    public DateTimeOffset AccessTokenExpiresAtUtc { get; set; }

    public DateTimeOffset SubscriptionExpiresAtUtc { get; set; }

    // SECRET: TailPass refresh token.
    public string? RefreshToken { get; set; }

    public DateTimeOffset? RefreshTokenExpiresAtUtc { get; set; }

    public bool TailscaleMock { get; set; }

    public override string ToString() =>
        $"LoginResponse {{ Username = {Username}, TokenType = {TokenType}, AccessTokenExpiresAtUtc = {AccessTokenExpiresAtUtc:O}, " +
        $"TailscaleMock = {TailscaleMock}, AccessToken = [REDACTED], " +
        $"RefreshToken = {(RefreshToken == null ? "<none>" : "[REDACTED]")} }}";
}
