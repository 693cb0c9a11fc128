using System.Net;
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient
{
    /// <summary>
    /// Base class used to hold general data needed for all HTTP server to client replies.
    /// </summary>
    public class STC
    {
        [JsonInclude, JsonPropertyName("error")]
        public ErrorCode? Error { get; set; }

        /// <summary>
        /// Never goes on the wire.
        /// </summary>
        [JsonIgnore]
        public HttpStatusCode StatusCode { get; set; }

        [JsonInclude, JsonPropertyName("error_message")]
        public string ErrorMessage { get; set; }

        public STC() { }

        public STC(HttpStatusCode StatusCode)
        {
            this.StatusCode = StatusCode;
        }
    }
}
