/*
 * Carries a channel's profile from the server to the client as JSON, under fixed lower-case
 * property names.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

public class ChannelProfileSTC : STC
{
    [JsonInclude, JsonPropertyName("id")]
    public long ID { get; set; }

    [JsonInclude, JsonPropertyName("displayname")]
    public string DisplayName { get; set; }

    [JsonInclude, JsonPropertyName("picture_type")]
    public PictureType PictureType { get; set; }

    /// <summary>
    /// Each controller is a 64-bit ID, written as a JSON array of numbers.
    /// </summary>
    [JsonInclude, JsonPropertyName("controllers")]
    public long[] Controllers { get; set; }

    /// <summary>
    /// Color starts empty rather than null, so an unset color is written as an empty string.
    /// </summary>
    [JsonInclude, JsonPropertyName("color")]
    public string Color { get; set; } = string.Empty;
}
