namespace VelroRo.AutoUpdate
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(PropertyNameCaseInsensitive = true, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, WriteIndented = true)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::VelroRo.AutoUpdate.UpdateManifest))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::VelroRo.AutoUpdate.GitHubRelease))]
    internal partial class UpdateJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
