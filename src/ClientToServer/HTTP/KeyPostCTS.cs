using JacobTechEncryption.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// Client to server data that is used when attempting to reset a user key.
    /// </summary>
    public class KeyPostCTS : CTS
    {
        /// <summary>
        /// The encryption type this key is.
        /// </summary>
        [JsonInclude, JsonPropertyName("encryption_type")]
        public EncryptionType EncryptionType { get; set; }
        /// <summary>
        /// You should only pass in a serialized public key, leave EncryptionType to be 0 or null.
        /// </summary>
        [JsonInclude, JsonPropertyName("key_data")]
        public string Data { get; set; } = string.Empty;
    }

    [JsonSerializable(typeof(KeyPostCTS))]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Default,
        PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified,
        WriteIndented = false,
        DefaultIgnoreCondition = JsonIgnoreCondition.Never
    )]
    public partial class KeyPostCTSContext : JsonSerializerContext
    {
    }
}
