using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.Shared;

[JsonSerializable(typeof(MessageEvent))]
[JsonSourceGenerationOptions(WriteIndented = false, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
public partial class MessageEventContext : JsonSerializerContext;
