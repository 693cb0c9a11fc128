/*
 * Defines the JSON body of a category-creation request. Each property is opted in with JsonInclude
 * under a snake_case wire name. The strings and override arrays start empty, so a request read
 * from JSON that omits those keys still yields empty values rather than null.
 */
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    /// <summary>
    /// Data a client sends to create a category; the server assigns its id and contents.
    /// </summary>
    public class CategoryPostCTS : CTS
    {
        [JsonInclude, JsonPropertyName("parent")]
        public long Parent { get; set; }
        [JsonInclude, JsonPropertyName("color_type")]
        public ColorType ColorType { get; set; }
        [JsonInclude, JsonPropertyName("title_encryption_key")]
        public long TitleEncryptionKey { get; set; }
        [JsonInclude, JsonPropertyName("description_encryption_key")]
        public long DescriptionEncryptionKey { get; set; }
        [JsonInclude, JsonPropertyName("title_encoder_type")]
        public EncoderType TitleEncoderType { get; set; }
        [JsonInclude, JsonPropertyName("description_encoder_type")]
        public EncoderType DescriptionEncoderType { get; set; }
        [JsonInclude, JsonPropertyName("picture_type")]
        public PictureType PictureType { get; set; }
        [JsonInclude, JsonPropertyName("color")]
        public string Color { get; set; } = string.Empty;
        [JsonInclude, JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;
        [JsonInclude, JsonPropertyName("description")]
        public string Description { get; set; } = string.Empty;
        /// <summary>
        /// Overrides default to empty arrays, so a request written with none still sends
        /// "role_overrides":[] rather than leaving the key out.
        /// </summary>
        [JsonInclude, JsonPropertyName("role_overrides")]
        public RoleOverrideCTS[] RoleOverrides { get; set; } = [];
        /// <summary>
        /// This is written under "member_overrides", not a name derived from UserOverrides, so
        /// readers must use that key.
        /// </summary>
        [JsonInclude, JsonPropertyName("member_overrides")]
        public UserOverrideCTS[] UserOverrides { get; set; } = [];
    }
}
