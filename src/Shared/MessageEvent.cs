/*
 * Carries one message as a server event that System.Text.Json reads and writes. Each property is
 * marked with JsonInclude and mapped to the snake_case key named in its JsonPropertyName
 * attribute. Files holds ServerFileInfoSTC entries from the ServerToClient HTTP namespace.
 */
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using System.Text.Json.Serialization;
namespace Lorvazo.Shared.PublicServers.V1.Shared;
/// <summary>
/// Files starts as an empty array, so a new instance has a non-null file list until another array
/// is assigned.
/// </summary>
public class MessageEvent : IServerEvent
{
    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("author_id")]
    public long AuthorID { get; set; }
    [JsonInclude()]
    [JsonPropertyName("profile_id")]
    public long ProfileID { get; set; }
    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("channel_id")]
    public long ChannelID { get; set; }

    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("timestamp")]
    public long Timestamp { get; set; }

    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("context")]
    public string Base64Context { get; set; }

    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("id")]
    public long ID { get; set; }


    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("encryption_key")]
    public long EncryptionKey { get; set; }
    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("encoder_type")]
    public EncoderType EncoderType { get; set; }

    ///<inheritdoc/>
    [JsonInclude()]
    [JsonPropertyName("files")]
    public ServerFileInfoSTC[] Files { get; set; } = [];


}
