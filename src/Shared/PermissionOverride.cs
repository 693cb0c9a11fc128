/*
 * Holds one server permission and whether it is allowed, in a form that can be read from and
 * written to JSON.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.Shared
{
    public class PermissionOverride
    {
        [JsonInclude]
        [JsonPropertyName("permission")]
        public ServerPermission Permission { get; set; }
        /// <summary>
        /// In JSON this value appears under the key override_value.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("override_value")]
        public bool IsAllowed { get; set; }
    }
}
