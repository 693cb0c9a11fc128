using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.WSS;

[JsonSerializable(typeof(WebsocketTokenEventSTC))]
[JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
public partial class WebsocketTokenEventSTCContext : JsonSerializerContext { }
