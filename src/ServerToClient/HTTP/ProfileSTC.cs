/*
 * Describes a profile payload sent from server to client; System.Text.Json maps each property to
 * the JSON key named in its attribute.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

public class ProfileSTC : STC
{
    [JsonInclude, JsonPropertyName("id")]
    public long ID { get; set; }

    [JsonInclude, JsonPropertyName("displayname")]
    public string DisplayName { get; set; }

    [JsonInclude, JsonPropertyName("picture_type")]
    public PictureType PictureType { get; set; }

    [JsonInclude, JsonPropertyName("controllers")]
    public long[] Controllers { get; set; }

    [JsonInclude, JsonPropertyName("role_controllers")]
    public long[] RoleControllers { get; set; }

    [JsonInclude, JsonPropertyName("channels")]
    public long[] Channels { get; set; }

    [JsonInclude, JsonPropertyName("categories")]
    public long[] Categories { get; set; }

    /// <summary>
    /// Nullable, so an absent color_type key leaves this null instead of a default value.
    /// </summary>
    [JsonInclude, JsonPropertyName("color_type")]
    public ColorType? ColorType
    {
        get;
        set;
    }

    /// <summary>
    /// Defaults to empty so Color is non-null when incoming JSON omits the key.
    /// </summary>
    [JsonInclude, JsonPropertyName("color")]
    public string Color { get; set; } = string.Empty;
}
