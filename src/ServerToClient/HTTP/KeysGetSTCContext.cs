using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

/// <summary>
/// Represents the response from the server for a request to get keys.
/// </summary>
public partial class KeysGetSTC: STC
{
}

/// <summary>
/// Source-generated JSON serialization context for <see cref="KeysGetSTC"/>.
/// </summary>
[JsonSerializable(typeof(KeysGetSTC))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Default,
    PropertyNamingPolicy = JsonKnownNamingPolicy.Unspecified,
    WriteIndented = false,
    DefaultIgnoreCondition = JsonIgnoreCondition.Never)]
public partial class KeysGetSTCContext : JsonSerializerContext
{
}
