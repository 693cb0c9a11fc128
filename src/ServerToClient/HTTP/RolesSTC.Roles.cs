/*
 * Defines the JSON body of a role list response. RolesSTC wraps an array of RoleSTC entries, each
 * carrying a role's id, name, index, color, description, permissions and member ids. Both classes
 * pass an HTTP status code to the STC base. The source-generated RolesSTCContext serializes
 * RolesSTC with JsonIgnoreCondition.Never, so null properties are still written.
 */
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

public partial class RolesSTC(HttpStatusCode StatusCode) : STC(StatusCode)
{
    [JsonInclude, JsonPropertyName("roles")]
    public required RoleSTC[] Roles { get; set; }
}

public class RoleSTC(HttpStatusCode StatusCode) : STC(StatusCode)
{
    [JsonInclude, JsonPropertyName("id")]
    public required long ID { get; set; }

    [JsonInclude, JsonPropertyName("display_name")]
    public required string DisplayName { get; set; }

    [JsonInclude, JsonPropertyName("index")]
    public required int Index { get; set; }

    [JsonInclude, JsonPropertyName("color_type")]
    public required ColorType ColorType { get; set; }

    [JsonInclude, JsonPropertyName("color")]
    public required string Color { get; set; }

    [JsonInclude, JsonPropertyName("description")]
    public required string Description { get; set; }

    [JsonInclude, JsonPropertyName("server_permissions")]
    public required ServerPermission ServerPermissions { get; set; }

    /// <summary>
    /// The C# name differs from the JSON key "members_list"; the array holds member ids as longs.
    /// </summary>
    [JsonInclude, JsonPropertyName("members_list")]
    public required long[] Members { get; set; }
}

[JsonSourceGenerationOptions(DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
[JsonSerializable(typeof(RolesSTC))]
public partial class RolesSTCContext : JsonSerializerContext;
