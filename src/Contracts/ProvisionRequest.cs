/*
 * Provisioning request in which every field is nullable, so an empty body is a valid instance.
 */
namespace TailPass.Shared.Contracts;

public sealed class ProvisionRequest
{
    /// <summary>
    /// Cap on ExcludedExitNodes; this type does not check the list against it.
    /// </summary>
    public const int MaxExcludedExitNodes = 5;

    public string? Region { get; set; }

    // Names of exit nodes to avoid.
    public List<string>? ExcludedExitNodes { get; set; }

    public string? PreferredExitNode { get; set; }

    public bool? DeviceHasTailscaleIdentity { get; set; }
}
