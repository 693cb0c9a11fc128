/*
 * Describes a server endpoint for JSON as an address string and a secure flag, with a
 * source-generated serializer context.
 */
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.Shared;

public class ServerData
{

	/// <summary>
	/// System.Text.Json skips fields by default, and JsonInclude makes this one and Secure
	/// serialized.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("address")]
	public string DomainAndPort;


	[JsonInclude]
	[JsonPropertyName("secure")]
	public bool Secure;
}

[System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
[System.Text.Json.Serialization.JsonSerializable(typeof(ServerData))]
public partial class ServerDataContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
