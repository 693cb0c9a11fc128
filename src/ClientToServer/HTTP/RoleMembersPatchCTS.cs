using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// A <see cref="CTS"/>
    /// </summary>
    public class RoleMembersPatchCTS: CTS
    {
        /// <summary>
        /// The id of the role the members will be added/removed from
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("id")]
        public long ID { get; set; }


        /// <summary>
        /// The ids of the members that will be removed from the role
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("removed_members")]
        public long[] RemovedMembers { get; set; }


        /// <summary>
        /// The ids of the members that will be added to the role
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("added_members")]
        public long[] AddedMembers { get; set; }
    }
}
