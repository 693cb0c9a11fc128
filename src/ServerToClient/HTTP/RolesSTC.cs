using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    /// <summary>
    /// Role list reply; Roles defaults to empty, never null, when unset.
    /// </summary>
    public class RolesSTC : STC
    {
        /// <summary>
        /// JsonInclude with explicit name keeps "roles" regardless of naming policy.
        /// </summary>
        [JsonPropertyName("roles")]
        [JsonInclude]
        public RoleSTC[] Roles {  get; set; } = [];
    }
}
