/*
 * Carries one user's status change as a user id plus the status before and after it, written under
 * the keys id, before and after. StatusEventContext is a source-generated System.Text.Json context
 * for this type alone, with camel-case naming and compact output, though the explicit
 * JsonPropertyName keys take precedence over that policy.
 */
#nullable disable

using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.Shared
{
    /// <summary>
    /// Implements IServerEvent, a marker interface that requires no members.
    /// </summary>
    public class StatusEvent : IServerEvent
    {
        /// <summary>
        /// User Id
        /// </summary>
        [System.Text.Json.Serialization.JsonInclude]
        [System.Text.Json.Serialization.JsonPropertyName("id")]
        public long User { get; set; }

        /// <summary>
        /// The status before the event.
        /// </summary>
        [System.Text.Json.Serialization.JsonInclude]
        [System.Text.Json.Serialization.JsonPropertyName("before")]
        public UserStatus Before { get; set; }

        /// <summary>
        /// The status after the event.
        /// </summary>
        [System.Text.Json.Serialization.JsonInclude]
        [System.Text.Json.Serialization.JsonPropertyName("after")]
        public UserStatus After { get; set; }
    }

    [JsonSerializable(typeof(StatusEvent))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    public partial class StatusEventContext : JsonSerializerContext
    {
    }
}
