/*
 * One shared serializer configuration using web defaults, meaning camelCase names and
 * case-insensitive reads, with reflection-based type metadata.
 */
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace TailPass.Shared.Json;

public static class TailPassJson
{
    public static JsonSerializerOptions Options { get; } = CreateOptions();

    private static JsonSerializerOptions CreateOptions()
    {
        var options = new JsonSerializerOptions(JsonSerializerDefaults.Web)
        {
            TypeInfoResolver = new DefaultJsonTypeInfoResolver(),
        };

        // Freezing allows sharing across threads; any later property change throws
        // InvalidOperationException.
        options.MakeReadOnly();
        return options;
    }
}
