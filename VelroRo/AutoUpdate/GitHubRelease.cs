/*
 * Holds the release fields read from JSON. Body has no name attribute, so the serializer settings
 * decide its JSON name.
 */
using System.Text.Json.Serialization;
namespace VelroRo.AutoUpdate
{
    internal class GitHubRelease
    {
        [JsonPropertyName("tag_name")]
        public string TagName { get; set; }

        [JsonPropertyName("html_url")]
        public string HtmlUrl { get; set; }

        public string Body { get; set; }
    }
}
