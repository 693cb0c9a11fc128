using System.Text.Json.Serialization;
using JacobTechEncryption.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

/// <summary>
/// Reply to a key request; JSON names are pinned per property, so renaming members keeps the wire
/// format.
/// </summary>
public class KeyGetSTC : STC
{
    [JsonInclude]
    [JsonPropertyName("id")]
    public long ID { get; set; }

    /// <summary>
    /// The user that this key belongs to
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("owner")]
    public long Owner { get; set; }

    /// <summary>
    /// The encryption type of the data
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("encryption_type")]
    public EncryptionType EncryptionType { get; set; }
    
    /// <summary>
    /// Defaults to empty, so an unset key serializes as "" rather than null.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("key_data")]
    public string Data { get; set; } = string.Empty;
}
