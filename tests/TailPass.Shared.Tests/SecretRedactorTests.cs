/*
 * Checks that Redact masks tskey- and tprt- tokens after their prefix, three-part eyJ tokens
 * whole, and bearer values in any casing.
 */
using TailPass.Shared.Security;

namespace TailPass.Shared.Tests;

public class SecretRedactorTests
{
    [Fact]
    public void RedactMasksEachKindOfSecret()
    {
        Assert.Equal("key tskey-[REDACTED] and tprt-[REDACTED].",
            SecretRedactor.Redact("key tskey-auth-k123 and tprt-abc_def."));
        Assert.Equal("jwt [REDACTED] name a.b.c",
            SecretRedactor.Redact("jwt eyJhbGciOi.eyJzdWIiOi.c2lnbmF0dXJl name a.b.c"));
        Assert.Equal("Authorization: bEaReR [REDACTED]", SecretRedactor.Redact("Authorization: bEaReR abc.def+/="));
        // Null and empty input both give an empty string.
        Assert.Equal(string.Empty, SecretRedactor.Redact(null!));
        Assert.Equal(string.Empty, SecretRedactor.Redact(string.Empty));
    }
}
