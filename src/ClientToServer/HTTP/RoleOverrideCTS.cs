/*
 * Defines a client-to-server payload that pairs a role ID with two ServerPermission values, plus a
 * source-generated System.Text.Json context that serializes it.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    public class RoleOverrideCTS : CTS
    {
        /// <summary>
        /// The explicit JsonPropertyName values take precedence over the context's camelCase
        /// policy, so these properties keep their snake_case names on the wire.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("role_id")]
        public long RoleID { get; set; }
        [JsonInclude]
        [JsonPropertyName("good_permissions")]
        public ServerPermission GoodPermissions { get; set; }
        [JsonInclude]
        [JsonPropertyName("bad_permissions")]
        public ServerPermission BadPermissions { get; set; }
    }

    [JsonSerializable(typeof(RoleOverrideCTS))]
    [JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
    public partial class RoleOverrideCTSContext : JsonSerializerContext
    {

    }
}
