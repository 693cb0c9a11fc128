using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient;
using Lorvazo.Shared.PublicServers.V1.Shared;
using System.Text.Json.Serialization;

/// <summary>
/// Reply describing a server; read and written by the hand-written ServerInfoSTCContext, which names
/// this class in the global namespace.
/// </summary>
public class ServerInfoSTC : STC
{
    [JsonInclude, JsonPropertyName("name")]
    public string Name { get; set; }
    [JsonInclude, JsonPropertyName("wssv4")]
    public string WSSv4Address { get; set; }
    [JsonInclude, JsonPropertyName("description")]
    public string Description { get; set; }
    [JsonInclude, JsonPropertyName("owner")]
    public long Owner { get; set; }
    [JsonInclude, JsonPropertyName("picture_type")]
    public PictureType PictureType { get; set; }
    [JsonInclude, JsonPropertyName("alternate_servers")]
    public ServerData[] AlternateServers { get; set; }

    public ServerInfoSTC() { }
}
