/*
 * Account summary contract covering plan, region, subscription expiry with days left, device usage
 * against its limit, and optional traffic figures.
 */
namespace TailPass.Shared.Contracts;

public sealed class AccountResponse
{
    public string Username { get; set; } = string.Empty;

    public string PlanName { get; set; } = string.Empty;

    public string Region { get; set; } = string.Empty;

    public string RegionDisplayName { get; set; } = string.Empty;

    public DateTimeOffset SubscriptionExpiresAtUtc { get; set; }

    public int DaysRemaining { get; set; }

    public int DeviceLimit { get; set; }

    public int DevicesInUse { get; set; }

    /// <summary>
    /// A null quota or usage means that value is absent; long holds byte counts beyond int range.
    /// </summary>
    public long? TrafficQuotaBytes { get; set; }

    public long? TrafficUsedBytes { get; set; }
}
