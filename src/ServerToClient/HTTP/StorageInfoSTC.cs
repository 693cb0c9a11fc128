/*
 * Defines server-to-client HTTP reply types serialized with System.Text.Json, plus a
 * source-generated serializer context that registers only the storage info reply.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    [JsonSerializable(typeof(StorageInfoSTC))]
    public partial class StorageInfoSTCContext : JsonSerializerContext;
    /// <summary>
    /// Storage info reply; it carries only the fields of STC.
    /// </summary>
    public class StorageInfoSTC : STC { }
    /// <summary>
    /// Reply that adds a user ID and two ServerPermission values to the STC fields, written in JSON
    /// as user_id, good_permissions and bad_permissions.
    /// </summary>
    public class UserOverrideSTC : STC
    {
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
}
