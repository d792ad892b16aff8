/*
 * Reads the assembly's version string once, when the class is first used.
 */
using System.Reflection;

namespace TailPass.Shared;

public static class TailPassVersion
{
    static string Resolve()
    {
        var info = typeof(TailPassVersion).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>()?
            .InformationalVersion;
        if (!string.IsNullOrWhiteSpace(info))
        {
            var plus = info.IndexOf('+');
            // Drops build metadata after '+', so "1.2.3+abc" gives "1.2.3"; without the attribute,
            // the first three parts of the assembly version are used, or "0.0.0".
            return (plus >= 0 ? info[..plus] : info).Trim();
        }

        return typeof(TailPassVersion).Assembly.GetName().Version?.ToString(3) ?? "0.0.0";
    }

    public static string Current { get; } = Resolve();
}
