namespace TailPass.Shared.Contracts;

public sealed class ExitNodeChoice
{
    /// <summary>
    /// In the form that ProvisionRequest.PreferredExitNode and ExcludedExitNodes take.
    /// </summary>
    public string Name { get; set; } = string.Empty;

    public string Country { get; set; } = string.Empty;

    public string DisplayName { get; set; } = string.Empty;
}
