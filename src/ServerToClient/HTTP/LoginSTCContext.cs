using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    [JsonSerializable(typeof(LoginSTC))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    public partial class LoginSTCContext : JsonSerializerContext
    {
    }
}
