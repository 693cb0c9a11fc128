using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// Base class used to hold general data needed for all HTTP client to server communications.
    /// </summary>
    public class CTS { }

    [JsonSerializable(typeof(CTS))]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Default,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        WriteIndented = false
    )]
    public partial class CTSContext : JsonSerializerContext
    {
    }
}
