/*
 * Carries one member's permission override from client to server as JSON, with a source-generated
 * serializer context so the type's JSON metadata is built at compile time.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// One member's permission override in a request; the twin of UserOverrideSTC.
    /// </summary>
    public class UserOverrideCTS : CTS
    {
        /// <summary>
        /// These snake_case names take precedence over the context's camelCase policy, so the wire
        /// keys are user_id, good_permissions and bad_permissions.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("user_id")]
        public long UserID { get; set; }
        [JsonInclude]
        [JsonPropertyName("good_permissions")]
        public ServerPermission GoodPermissions { get; set; }
        [JsonInclude]
        [JsonPropertyName("bad_permissions")]
        public ServerPermission BadPermissions { get; set; }
    }

    [JsonSerializable(typeof(UserOverrideCTS))]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Default,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        WriteIndented = false)]
    public partial class UserOverrideCTSContext : JsonSerializerContext
    {
    }
}
