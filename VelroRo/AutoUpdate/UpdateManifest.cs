/*
 * Carries the version, link and release notes that Program prints as the manifest.
 */
namespace VelroRo.AutoUpdate
{
    internal class UpdateManifest
    {
        public string Version { get; set; }

        public string Url { get; set; }

        public string ReleaseNotes { get; set; }
    }
}
