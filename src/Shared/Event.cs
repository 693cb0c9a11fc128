using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.Shared
{
    [JsonSerializable(typeof(ServerEvent))]
    [JsonSerializable(typeof(StatusEvent))]
    [JsonSerializable(typeof(MessageEvent))]
    [JsonSerializable(typeof(RoleMemberEvent))]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Default, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
    public partial class ServerEventContext : JsonSerializerContext
    {
    }

    public interface IServerEvent
    {
    }

    public partial class ServerEvent
    {
        [System.Text.Json.Serialization.JsonInclude]
        [System.Text.Json.Serialization.JsonPropertyName("type")]
        public DataType Type { get; set; }

        /// <summary>
        /// Typed as object, so the written JSON follows the payload's runtime type, such as a
        /// StatusEvent, rather than this declaration. Read back, it is a JsonElement, so use Type to
        /// pick the concrete type.
        /// </summary>
        [System.Text.Json.Serialization.JsonInclude]
        [System.Text.Json.Serialization.JsonPropertyName("data")]
        public object? Data { get; set; }
    }
}
