using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.Shared;

public class ServerEvent
{
	[JsonInclude]
	[JsonPropertyName("type")]
	public DataType Type { get; set; }

	/// <summary>
	/// Deserializes as a JsonElement, so use Type to pick the concrete type.
	/// </summary>
	[JsonInclude]
	[JsonPropertyName("data")]
	public object Data { get; set; }
}
