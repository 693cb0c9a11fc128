namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.CategoryPostCTS))]
    public partial class CategoryPostCTSContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
