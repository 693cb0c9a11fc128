using System;
using JacobTechEncryption.Enums;
using Lorvazo.Shared.PublicServers.V1.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    /// <summary>
    /// The JsonPropertyName strings are the wire contract clients read, so a C# property can be
    /// renamed freely but changing a string breaks clients. Several names differ from their
    /// property on purpose: UserOverrides travels as "member_overrides", and the Name field's key
    /// and encoder travel as "title_encryption_key" and "title_encoder_type". Strings and arrays
    /// start as empty values, so a payload that omits those keys leaves them empty rather than
    /// null. EncryptionKeys must be read together with IsEncryptionBlacklist, and EncoderTypes
    /// together with IsEncoderBlacklist. Both flags default to false, so an omitted flag makes its
    /// list a whitelist.
    /// </summary>
    public class ChannelSTC : STC
    {
        /// <summary>
        /// The ID of this channel.
        /// </summary>
        [JsonInclude, JsonPropertyName("id")]
        public long ID { get; set; }

        /// <summary>
        /// The ID of this channel's category.
        /// </summary>
        [JsonInclude, JsonPropertyName("parent")]
        public long Parent { get; set; }

        /// <summary>
        /// How the color of this channel will be chosen.
        /// </summary>
        [JsonInclude, JsonPropertyName("color_type")]
        public ColorType ColorType { get; set; }

        /// <summary>
        /// The color of this channel.
        /// </summary>
        [JsonInclude, JsonPropertyName("color")]
        public string Color { get; set; } = string.Empty;

        /// <summary>
        /// This channel's name.
        /// </summary>
        [JsonInclude, JsonPropertyName("name")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// This channel's description.
        /// </summary>
        [JsonInclude, JsonPropertyName("description")]
        public string Description { get; set; } = string.Empty;

        /// <summary>
        /// The type of this channel.
        /// </summary>
        [JsonInclude, JsonPropertyName("type")]
        public ChannelType Type { get; set; }

        /// <summary>
        /// The epoch of the channel.
        /// </summary>
        [JsonInclude, JsonPropertyName("epoch")]
        public DateTime Epoch { get; set; }

        /// <summary>
        /// The encryption key used for this channel's <see cref="Name"/> field.
        /// </summary>
        [JsonInclude, JsonPropertyName("title_encryption_key")]
        public long TitleEncryptionKey { get; set; }

        /// <summary>
        /// The encryption key used for this channel's <see cref="Description"/> field.
        /// </summary>
        [JsonInclude, JsonPropertyName("description_encryption_key")]
        public long DescriptionEncryptionKey { get; set; }

        /// <summary>
        /// The encoder type used for this channel's <see cref="Name"/> field.
        /// </summary>
        [JsonInclude, JsonPropertyName("title_encoder_type")]
        public EncoderType TitleEncoderType { get; set; }

        /// <summary>
        /// The encoder type used for this channel's <see cref="Description"/> field.
        /// </summary>
        [JsonInclude, JsonPropertyName("description_encoder_type")]
        public EncoderType DescriptionEncoderType { get; set; }

        /// <summary>
        /// The type of picture this channel has.
        /// </summary>
        [JsonInclude, JsonPropertyName("picture_type")]
        public PictureType PictureType { get; set; }

        /// <summary>
        /// The permission overrides this channel has for specific roles.
        /// </summary>
        [JsonInclude, JsonPropertyName("role_overrides")]
        public RoleOverrideSTC[] RoleOverrides { get; set; } = Array.Empty<RoleOverrideSTC>();

        /// <summary>
        /// The permission overrides this channel has for specific members.
        /// </summary>
        [JsonInclude, JsonPropertyName("member_overrides")]
        public UserOverrideSTC[] UserOverrides { get; set; } = Array.Empty<UserOverrideSTC>();

        /// <summary>
        /// (EncryptionBlacklist = false) The encryption seeds that are in the whitelist for sending/receiving messages.
        /// (EncryptionBlacklist = true) The encryption seeds that are in the blacklist for sending/recieving messages.
        /// </summary>
        [JsonInclude, JsonPropertyName("encryption_keys")]
        public long[] EncryptionKeys { get; set; } = Array.Empty<long>();

        /// <summary>
        /// Set to FALSE if the encoder types are the only types that can be used in this channel (the whitelist).
        /// Set to TRUE if the encoder types are the types that cannot be used in this channel (the blacklist).
        /// </summary>
        [JsonInclude, JsonPropertyName("encoder_blacklist")]
        public bool IsEncoderBlacklist { get; set; }

        /// <summary>
        /// (EncoderBlacklist = false) The encoder types that are in the whitelist for sending/receiving messages.
        /// (EncoderBlacklist = true) The encoder types that are in the blacklist for sending/recieving messages.
        /// </summary>
        [JsonInclude, JsonPropertyName("encoder_types")]
        public EncoderType[] EncoderTypes { get; set; } = Array.Empty<EncoderType>();

        /// <summary>
        /// Set to FALSE if the encryption seeds are the only seeds that can be used in this channel (the whitelist).
        /// Set to TRUE if the encryption seeds are the seeds that cannot be used in this channel (the blacklist).
        /// </summary>
        [JsonInclude, JsonPropertyName("encryption_blacklist")]
        public bool IsEncryptionBlacklist { get; set; }
    }
}
