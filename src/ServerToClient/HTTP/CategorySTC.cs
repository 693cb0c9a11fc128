/*
 * Holds one category as a JSON object whose snake_case keys are fixed by JsonPropertyName,
 * independent of the C# property names. It refers to its parent, inner categories and channels by
 * long IDs instead of nesting them, while role and member overrides are carried as nested objects.
 */
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;
using JacobTechEncryption.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

public class CategorySTC : STC
{
    [JsonInclude]
    [JsonPropertyName("id")]
    public long ID { get; set; }
    [JsonInclude]
    [JsonPropertyName("picture_type")]
    public PictureType PictureType { get; set; }
    [JsonInclude]
    [JsonPropertyName("color_type")]
    public ColorType ColorType { get; set; }
    [JsonInclude]
    [JsonPropertyName("parent")]
    public long Parent { get; set; }
    [JsonInclude]
    [JsonPropertyName("title_encryption_key")]
    public long TitleEncryptionKey { get; set; }
    [JsonInclude]
    [JsonPropertyName("description_encryption_key")]
    public long DescriptionEncryptionKey { get; set; }
    [JsonInclude]
    [JsonPropertyName("title_encoder_type")]
    public EncoderType TitleEncoderType { get; set; }
    [JsonInclude]
    [JsonPropertyName("description_encoder_type")]
    public EncoderType DescriptionEncoderType { get; set; }
    /// <summary>
    /// The string and array properties default to empty values, so a payload that omits their keys
    /// deserializes to empty rather than null.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("color")]
    public string Color { get; set; } = string.Empty;
    [JsonInclude]
    [JsonPropertyName("name")]
    public string Name { get; set; } = string.Empty;
    [JsonInclude]
    [JsonPropertyName("description")]
    public string Description { get; set; } = string.Empty;
    [JsonInclude]
    [JsonPropertyName("inner_categories")]
    public long[] InnerCategories { get; set; } = [];
    [JsonInclude]
    [JsonPropertyName("channels")]
    public long[] Channels { get; set; } = [];
    [JsonInclude]
    [JsonPropertyName("role_overrides")]
    public RoleOverrideSTC[] RoleOverrides { get; set; } = [];
    /// <summary>
    /// The wire key is "member_overrides" although the property is UserOverrides, so renaming the
    /// property keeps the JSON format, while changing the attribute does not.
    /// </summary>
    [JsonInclude]
    [JsonPropertyName("member_overrides")]
    public UserOverrideSTC[] UserOverrides { get; set; } = [];

    /// <summary>
    /// System.Text.Json uses this public parameterless constructor to create the instance before it
    /// sets properties.
    /// </summary>
    public CategorySTC() { }
}
