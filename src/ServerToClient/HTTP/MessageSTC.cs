/*
 * Describes one message sent from server to client as JSON, with its ids, timestamp, encoding
 * details, text body and attached file records.
 */
using System.Text.Json.Serialization;
using JacobTechEncryption.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

public class MessageSTC : STC
{
    /// <summary>
    /// The identifiers are 64-bit longs, written as JSON numbers rather than strings.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("id")]
    public long ID { get; set; }

    [JsonInclude]
    [JsonPropertyName("timestamp")]
    public long Timestamp { get; set; }

    [JsonInclude]
    [JsonPropertyName("channel_id")]
    public long ChannelID { get; set; }

    [JsonInclude]
    [JsonPropertyName("author_id")]
    public long AuthorID { get; set; }

    [JsonInclude]
    [JsonPropertyName("profile_id")]
    public long ProfileID { get; set; }

    [JsonInclude]
    [JsonPropertyName("encryption_key")]
    public long EncryptionKey { get; set; }

    [JsonInclude]
    [JsonPropertyName("encoder_type")]
    public EncoderType EncoderType { get; set; }

    /// <summary>
    /// Context defaults to an empty string and Files to an empty array, so a payload that lacks
    /// these keys still deserializes to non-null values.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("context")]
    public string Context { get; set; } = string.Empty;

    [JsonInclude]
    [JsonPropertyName("files")]
    public ServerFileInfoSTC[] Files { get; set; } = [];
}
