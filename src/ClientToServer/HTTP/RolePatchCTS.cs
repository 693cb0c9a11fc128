/*
 * Defines a role-update request body whose properties map to snake_case JSON keys, plus a
 * source-generated System.Text.Json context so it can be serialized without runtime reflection.
 */
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;

[JsonSerializable(typeof(RolePatchCTS))]
public partial class RolePatchCTSContext : JsonSerializerContext;
public class RolePatchCTS : CTS
{
    /// <summary>
    /// ID is a non-nullable long, so it is always written, as 0 if never set.
    /// </summary>
    [JsonInclude, JsonPropertyName("id")]
    public long ID  { get; set; }

    [JsonInclude, JsonPropertyName("display_name")]
    public string DisplayName { get; set; }

    [JsonInclude, JsonPropertyName("index")]
    public int? Index { get; set; }

    [JsonInclude, JsonPropertyName("color_type")]
    public ColorType? ColorType { get; set; }

    [JsonInclude, JsonPropertyName("color")]
    public string? Color { get; set; }

    [JsonInclude, JsonPropertyName("description")]
    public string? Description { get; set; }

    [JsonInclude, JsonPropertyName("server_permissions")]
    public ServerPermission? ServerPermissions { get; set; }
}
