/*
 * Prints the library version, then each argument's redacted device UUID and derived hostname, or a
 * rejection.
 */
using TailPass.Shared;

Console.WriteLine($"TailPass.Shared {TailPassVersion.Current}");

foreach (var arg in args)
{
    Console.WriteLine(DeviceUuid.TryParse(arg, out var deviceUuid)
        ? $"{DeviceReference.Redact(deviceUuid)} -> {TailPassHostname.FromDeviceUuid(deviceUuid)}"
        : $"{arg}: not a device UUID");
}
