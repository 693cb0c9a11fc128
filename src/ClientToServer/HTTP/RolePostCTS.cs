/*
 * Defines the JSON body of a role-creation request, with each property opted in under a snake_case
 * wire name. The strings have no initializer, so a body that omits them leaves them null.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// Request body for creating a role; read and written by the hand-written RolePostCTSContext.
    /// </summary>
    public class RolePostCTS : CTS
    {
        [JsonInclude, JsonPropertyName("display_name")]
        public string DisplayName { get; set; }
        [JsonInclude, JsonPropertyName("index")]
        public int Index { get; set; }
        [JsonInclude, JsonPropertyName("color_type")]
        public ColorType ColorType { get; set; }
        [JsonInclude, JsonPropertyName("color")]
        public string Color { get; set; }
        [JsonInclude, JsonPropertyName("description")]
        public string Description { get; set; }
        /// <summary>
        /// The whole flag set goes out as one integer; for example, Kick | Ban is written as their
        /// combined bits.
        /// </summary>
        [JsonInclude, JsonPropertyName("server_permissions")]
        public ServerPermission ServerPermissions { get; set; }
    }
}
