using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    [JsonSerializable(typeof(RoleMembersPatchCTS))]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified, DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    public partial class RoleMembersPatchCTSContext : JsonSerializerContext
    {

    }
}
