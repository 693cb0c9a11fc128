/*
 * Carries a server-to-client description of a stored file (its id, size, name, encoder types and
 * numeric keys) as JSON. The source-generated context at the end builds System.Text.Json metadata
 * for the type at compile time. Output is compact, keeps the snake_case names given by each
 * attribute, and writes every property even when it holds its default value.
 */
using JacobTechEncryption.Enums;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    public class ServerFileInfoSTC : STC
    {
        [JsonInclude]
        [JsonPropertyName("id")]
        public long ID { get; set; }
        [JsonInclude]
        [JsonPropertyName("encoder_type")]
        public EncoderType Encoder { get; set; }
        [JsonInclude]
        [JsonPropertyName("name_encoder_type")]
        public EncoderType NameEncoder { get; set; }
        [JsonInclude]
        [JsonPropertyName("encryption_key")]
        public long Key { get; set; }
        [JsonInclude]
        [JsonPropertyName("name_encryption_key")]
        public long NameKey { get; set; }
        [JsonInclude]
        [JsonPropertyName("size")]
        public long Size { get; set; }
        /// <summary>
        /// Starts as an empty string, so it stays non-null when incoming JSON omits "name".
        /// </summary>
        [JsonInclude]
        [JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;
    }
    [JsonSerializable(typeof(ServerFileInfoSTC))]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Default,
        PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified,
        WriteIndented = false,
        DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
    public partial class ServerFileInfoSTCContext : JsonSerializerContext
    {
    }
}
