using JacobTechEncryption.Enums;
using System;
using System.Text;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// Data a client sends to the server to create a message.
    /// </summary>
    public class MessageCTS : CTS
    {
        /// <summary>
        /// Nullable, so an unset author is written as JSON null under "author_id" rather than as 0.
        /// </summary>
        [JsonInclude, JsonPropertyName("author_id")]
        public long? Profile { get; set; }
        /// <summary>
        /// These explicit wire names take precedence over any naming policy in the serializer
        /// options.
        /// </summary>
        [JsonInclude, JsonPropertyName("channel_id")]
        public long ChannelID { get; set; }
        [JsonInclude, JsonPropertyName("encryption_key")]
        public long EncryptionKey { get; set; }
        [JsonInclude, JsonPropertyName("encoding")]
        public EncoderType Encoding { get; set; }
        [JsonInclude, JsonPropertyName("context")]
        public string Base64Context { get; set; } = string.Empty;
        /// <summary>
        /// Array of the file ids this message should use. The order of the files will be the same as this array.
        /// </summary>
        [JsonInclude, JsonPropertyName("files")]
        public long[] Files { get; set; } = [];
    }
}
