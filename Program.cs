/*
 * Main carries out one of two commands, chosen by the first of exactly two arguments. "update"
 * reads a release JSON file, copies its tag, URL and body into an UpdateManifest and prints that
 * manifest as JSON. "set" makes the given device id the default endpoint for each Role. It returns
 * 0 on success, 1 when a role fails and 2 for any other argument shape.
 */
using System;
using System.IO;
using System.Text.Json;
using NAudio.CoreAudioApi;
using ShowAudioDevice.Audio;
using VelroRo.AutoUpdate;
namespace ShowAudioDevice
{
    internal static class Program
    {
        internal static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "update")
            {
                var release = JsonSerializer.Deserialize(File.ReadAllText(args[1]), UpdateJsonContext.Default.GitHubRelease);
                var manifest = new UpdateManifest { Version = release.TagName, Url = release.HtmlUrl, ReleaseNotes = release.Body };
                Console.WriteLine(JsonSerializer.Serialize(manifest, UpdateJsonContext.Default.UpdateManifest));
                return 0;
            }
            if (args.Length == 2 && args[0] == "set")
            {
                var policyConfig = (IPolicyConfig)new PolicyConfigClient();
                // Roles are tried in enum order and the loop stops at the first failure, so roles
                // already set stay changed.
                foreach (var role in Enum.GetValues<Role>())
                {
                    var hr = policyConfig.SetDefaultEndpoint(args[1], role);
                    // A negative HRESULT means failure, and it is printed as eight hex digits.
                    if (hr < 0)
                    {
                        Console.Error.WriteLine($"SetDefaultEndpoint({role}) failed: 0x{hr:X8}");
                        return 1;
                    }
                }
                return 0;
            }
            Console.Error.WriteLine("usage: Program update <release.json> | set <deviceId>");
            return 2;
        }
    }
}
