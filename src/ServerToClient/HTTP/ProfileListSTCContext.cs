namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ProfileListSTC))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default,DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified,WriteIndented = false)]
    public partial class ProfileListSTCContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
