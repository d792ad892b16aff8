/*
 * Round-trips the shared contract types through System.Text.Json with TailPassJson.Options,
 * checking camelCase names, case-insensitive reading and the defaults that missing members keep. A
 * second test checks that ToString output never shows tokens or auth keys. Each test builds
 * objects or JSON literals and asserts on the serialized text or the values read back.
 */
using System.Text.Json;
using TailPass.Shared.Contracts;
using TailPass.Shared.Json;

namespace TailPass.Shared.Tests;

public class ContractTests
{
    /// <summary>
    /// The null-forgiving operator assumes the JSON is never the literal null.
    /// </summary>
    static T Read<T>(string json) => JsonSerializer.Deserialize<T>(json, TailPassJson.Options)!;

    [Fact]
    public void ContractsTravelAsCamelCaseJson()
    {
        // First, before any use of the options would freeze them anyway.
        Assert.Throws<InvalidOperationException>(() => TailPassJson.Options.WriteIndented = true);

        var nodes = new ExitNodeListResponse
        {
            Region = "FR",
            ExitNodes =
            {
                new() { Name = "exit-fr-1", Country = "France", DisplayName = "Paris 1" },
                new() { Name = "exit-fr-2", Country = "France", DisplayName = "Paris 2" },
            },
        };
        var json = JsonSerializer.Serialize(nodes, TailPassJson.Options);
        // The substring check pins both the camelCase names and their declaration order within
        // each element.
        Assert.Contains("\"exitNodes\":[{\"name\":\"exit-fr-1\",\"country\":\"France\",\"displayName\":\"Paris 1\"}", json);
        var nodesBack = Read<ExitNodeListResponse>(json);
        Assert.Equal(new[] { "exit-fr-1", "exit-fr-2" }, nodesBack.ExitNodes.Select(n => n.Name));
        Assert.Equal("Paris 2", nodesBack.ExitNodes[1].DisplayName);

        var profile = new ProxyProfileResponse { Label = "fr", Endpoint = { Host = "proxy.example", Port = 8443 } };
        json = JsonSerializer.Serialize(profile, TailPassJson.Options);
        Assert.Contains("\"endpoint\":{\"host\":\"proxy.example\",\"port\":8443}", json);
        var profileBack = Read<ProxyProfileResponse>(json);
        Assert.Equal(("proxy.example", 8443), (profileBack.Endpoint.Host, profileBack.Endpoint.Port));

        // Uppercase REGION still binds to Region, so the options match property names
        // case-insensitively.
        Assert.Equal("FR", Read<ExitNodeListResponse>("{\"REGION\":\"FR\"}").Region);

        // An empty object must leave the nested Endpoint and Routing non-null and TokenType at
        // Bearer, so missing members keep their initializer values.
        var empty = Read<ProxyProfileResponse>("{}");
        Assert.NotNull(empty.Endpoint);
        Assert.NotNull(empty.Routing);
        Assert.Equal("Bearer", Read<LoginResponse>("{}").TokenType);

        // The nullable members tell absent from explicit: a missing member gives null, while false
        // and zero are kept as real values.
        Assert.Null(Read<ProvisionRequest>("{}").DeviceHasTailscaleIdentity);
        Assert.False(Read<ProvisionRequest>("{\"deviceHasTailscaleIdentity\":false}").DeviceHasTailscaleIdentity);
        Assert.Null(Read<AccountResponse>("{}").TrafficQuotaBytes);
        Assert.Equal(0L, Read<AccountResponse>("{\"trafficQuotaBytes\":0}").TrafficQuotaBytes);

    }

    [Fact]
    public void ToStringHidesSecrets()
    {
        var login = new LoginResponse { AccessToken = "access-secret", RefreshToken = "tprt-refresh-secret" }.ToString();
        Assert.DoesNotContain("access-secret", login);
        Assert.DoesNotContain("refresh-secret", login);
        Assert.Contains("RefreshToken = <none>", new LoginResponse { AccessToken = "x" }.ToString());

        Assert.DoesNotContain("auth-secret", new ProvisionResponse { AuthKey = "tskey-auth-secret" }.ToString());
        Assert.Contains("AuthKey = <none>", new ProvisionResponse().ToString());

        var refresh = new RefreshRequest { RefreshToken = "tprt-refresh-secret", DeviceName = "laptop" }.ToString();
        Assert.DoesNotContain("refresh-secret", refresh);
        Assert.Contains("laptop", refresh);
    }
}
