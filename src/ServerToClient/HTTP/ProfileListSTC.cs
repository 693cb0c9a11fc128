using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

/// <summary>
/// Profile list reply; Profiles defaults to an empty array so an empty reply serializes as [].
/// </summary>
public class ProfileListSTC : STC
{
    [JsonInclude, JsonPropertyName("profiles")]
    public ProfileSTC[] Profiles { get; set; } = [];
}
