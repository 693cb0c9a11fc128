/*
 * Holds an array of MessageSTC items, serialized to JSON under the "messages" property.
 */
namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

using System.Text.Json.Serialization;

public class SocketBulkMessageSTC : STC
{
    [JsonInclude]
    [JsonPropertyName("messages")]
    public MessageSTC[] Messages { get; set; }
}
