/*
 * Carries a membership change as JSON: a numeric id plus arrays of member ids added and removed.
 * The paired context gives System.Text.Json source-generated metadata for reading and writing it.
 */
namespace Lorvazo.Shared.PublicServers.V1.Shared;

public class RoleMemberEvent : IServerEvent
{

	/// <summary>
	/// The JsonPropertyName attributes fix the wire names, so the context's camel-case policy does
	/// not rename these properties.
	/// </summary>
	[System.Text.Json.Serialization.JsonInclude]
	[System.Text.Json.Serialization.JsonPropertyName("id")]
	public long ID { get; set; }

	/// <summary>
	/// Has no initializer, so it stays null when the key is absent from the JSON.
	/// </summary>
	[System.Text.Json.Serialization.JsonInclude]
	[System.Text.Json.Serialization.JsonPropertyName("removed_members")]
	public long[] RemovedMembers { get; set; }

	[System.Text.Json.Serialization.JsonInclude]
	[System.Text.Json.Serialization.JsonPropertyName("added_members")]
	public long[] AddedMembers { get; set; }
}

[System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, WriteIndented = false)]
[System.Text.Json.Serialization.JsonSerializable(typeof(RoleMemberEvent))]
public partial class RoleMemberEventContext : System.Text.Json.Serialization.JsonSerializerContext
{
}
