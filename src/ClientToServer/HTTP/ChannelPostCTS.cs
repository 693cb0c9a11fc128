/*
 * Carries the fields a client sends to the server to create a channel, serialized with
 * System.Text.Json under the snake_case names given by each attribute. It derives from CTS, so any
 * members declared there are sent alongside these. Strings and arrays start empty, so a new
 * instance has no null members until one is assigned.
 */
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    public class ChannelPostCTS : CTS
    {
        /// <summary>
        /// Parent and the enum and key properties are value types with no initializer, so they hold
        /// zero until set.
        /// </summary>
        [JsonInclude, JsonPropertyName("parent")]
        public long Parent { get; set; }
        [JsonInclude, JsonPropertyName("color_type")]
        public ColorType ColorType { get; set; }
        [JsonInclude, JsonPropertyName("type")]
        public ChannelType Type { get; set; }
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

        [JsonInclude, JsonPropertyName("role_overrides")]
        public RoleOverrideCTS[] RoleOverrides { get; set; } = [];
        /// <summary>
        /// The wire name is "member_overrides" even though the property is UserOverrides, so
        /// renaming the property leaves the JSON unchanged.
        /// </summary>
        [JsonInclude, JsonPropertyName("member_overrides")]
        public UserOverrideCTS[] UserOverrides { get; set; } = [];
        /// <summary>
        /// EncryptionKeys and EncoderTypes are separate arrays, and nothing here checks that their
        /// lengths match.
        /// </summary>
        [JsonInclude, JsonPropertyName("encryption_keys")]
        public long[] EncryptionKeys { get; set; } = [];
        [JsonInclude, JsonPropertyName("encoder_types")]
        public EncoderType[] EncoderTypes { get; set; } = [];
    }
}
