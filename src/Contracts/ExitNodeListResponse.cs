/*
 * Exit nodes offered for one region, with the region code and display name; the list starts empty.
 */
namespace TailPass.Shared.Contracts;

public sealed class ExitNodeListResponse
{
    public string Region { get; set; } = string.Empty;

    public string RegionDisplayName { get; set; } = string.Empty;

    public List<ExitNodeChoice> ExitNodes { get; set; } = new();
}
