namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP.CategorySTC))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    public partial class CategorySTCContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
