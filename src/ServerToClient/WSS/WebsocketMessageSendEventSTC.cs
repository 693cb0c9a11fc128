/*
 * Describes a server-to-client websocket reply as JSON: a nullable error string and a data type
 * that defaults to Token, extended by a subclass that carries two required token strings.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.WSS
{
    public class WebsocketMessageSendEventSTC
    {
        /// <summary>
        /// Whether it succeeded or failed.
        /// </summary>
        [JsonPropertyName("error")]
        [JsonInclude]
        public string? Error { get; set; }

        /// <summary>
        /// The "data" type on the <see cref="ServerEvent"/>.
        /// </summary>
        [JsonPropertyName("type")]
        [JsonInclude]
        public DataType? Type { get; set; } = DataType.Token;
    }

    /// <summary>
    /// Type keeps its inherited Token default unless a sender reassigns it.
    /// </summary>
    public class WebsocketTokenEventSTC : WebsocketMessageSendEventSTC
    {
        [JsonInclude]
        [JsonPropertyName("token")]
        public required string Token { get; set; }

        /// <summary>
        /// Written under the snake_case key session_token.
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("session_token")]
        public required string SessionToken { get; set; }
    }
}
