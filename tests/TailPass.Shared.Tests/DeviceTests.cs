/*
 * Checks device UUID parsing, redaction and hostname derivation against one fixed UUID, including
 * the inputs each helper rejects.
 */
namespace TailPass.Shared.Tests;

public class DeviceTests
{
    const string Uuid = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";

    [Fact]
    public void DeviceUuidParsesOnlyTheHyphenatedForm()
    {
        // Surrounding whitespace and uppercase are accepted, and Format gives back lowercase
        // hyphenated text.
        Assert.True(DeviceUuid.TryParse("  " + Uuid.ToUpperInvariant() + " ", out var parsed));
        Assert.Equal(Uuid, DeviceUuid.Format(parsed));

        // Guid.Empty, the braced form, blank and null all fail, and the out value is left as
        // Guid.Empty.
        foreach (var bad in new[] { Guid.Empty.ToString("D"), "{" + Uuid + "}", " ", null })
        {
            Assert.False(DeviceUuid.TryParse(bad, out var rejected));
            Assert.Equal(Guid.Empty, rejected);
        }
    }

    [Fact]
    public void DeviceReferenceKeepsOnlyTheEnds()
    {
        // A seven-character input becomes only asterisks, while a UUID keeps its first and last
        // four characters.
        Assert.Equal("****", DeviceReference.Redact("abc1234"));
        Assert.Equal("3f25****3301", DeviceReference.Redact(Uuid));
        Assert.Equal(DeviceReference.Redact(Uuid), DeviceReference.Redact(Guid.Parse(Uuid)));
    }

    [Fact]
    public void HostnameComesFromTheDeviceUuid()
    {
        // The hostname takes the first eight hex digits; IsValid rejects uppercase, extra digits
        // and null.
        var hostname = TailPassHostname.FromDeviceUuid(Guid.Parse(Uuid));
        Assert.Equal("tailpass-3f2504e0", hostname);
        Assert.True(TailPassHostname.IsValid(hostname));

        Assert.False(TailPassHostname.IsValid("tailpass-3F2504E0"));
        Assert.False(TailPassHostname.IsValid("tailpass-3f2504e04"));
        Assert.False(TailPassHostname.IsValid(null));
        Assert.Throws<ArgumentException>(() => TailPassHostname.FromDeviceUuid(Guid.Empty));
    }
}
