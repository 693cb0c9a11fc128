#pragma warning disable CS0162 // Unreachable code detected

using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    #region Json Source Gen
    [JsonSerializable(typeof(ProfileSTC))]
    [JsonSerializable(typeof(ChannelProfileSTC))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    public partial class ChannelProfileSTCContext : JsonSerializerContext
    {

    }
    #endregion
}
