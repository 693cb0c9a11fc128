namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP.RoleSTC))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
    public partial class RoleSTCContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
