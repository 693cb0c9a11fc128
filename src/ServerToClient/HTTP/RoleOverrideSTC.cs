using System.Text.Json.Serialization;

using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP {
    /// <summary>
    /// One role's channel permission override.
    /// </summary>
    public class RoleOverrideSTC : STC {

        /// <summary>
        /// Wire names come from these attributes, so renaming them breaks existing clients.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("role_id")]
        public long RoleID { get; set; }
        /// <summary>
        /// Permissions that are good for the role to have
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("good_permissions")]
        public ServerPermission GoodPermissions { get; set; }
        /// <summary>
        /// Permissions that are not good for the role to have
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("bad_permissions")]
        public ServerPermission BadPermissions { get; set; }

        /// <summary>
        /// System.Text.Json deserialises through this parameterless constructor.
        /// </summary>
        public RoleOverrideSTC() { }
    }
}
