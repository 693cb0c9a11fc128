/*
 * Defines 37 single-bit server permissions packed into a 64-bit flags value, so any set of them
 * combines with bitwise OR and is tested with AND; UserOverrideCTS carries two such sets. Each
 * permission has a description and a display label as attributes that can be read by reflection.
 * System.ComponentModel also defines a DisplayNameAttribute, so the alias pins DisplayName here to
 * the Lorvazo attribute, whose constructor takes the label string.
 */
using Lorvazo.Shared.GlobalAttributes;
using System.ComponentModel;
using DisplayNameAttribute = Lorvazo.Shared.GlobalAttributes.DisplayNameAttribute;

namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    /// <summary>
    /// With Flags, ToString names each set bit, so ViewChannels | SendMessages (2 + 4194304 =
    /// 4194306) prints as "ViewChannels, SendMessages".
    /// </summary>
    [Flags]
    public enum ServerPermission : long
    {
        /// <summary>
        /// Zero means no bits set; HasFlag(None) returns true for every value, so check for an
        /// empty set by comparing with None instead.
        /// </summary>
        None = 0,
        [Description("Internal permission for quick permission lookup.")]
        [DisplayName("View This")]
        ViewThis = 1 << 0,
        [Description("User can view channels")]
        [DisplayName("View Channels")]
        ViewChannels = 1 << 1,
        [Description("User can move channels")]
        [DisplayName("Move Channels")]
        MoveChannels = 1 << 2,
        [Description("User can edit channels")]
        [DisplayName("Edit Channels")]
        EditChannels = 1 << 3,
        [Description("User can edit channel permissions")]
        [DisplayName("Edit Channel Permissions")]
        EditChannelPermissions = 1 << 4,
        [Description("User can create channels")]
        [DisplayName("Create Channels")]
        CreateChannels = 1 << 5,
        [Description("User can delete channels")]
        [DisplayName("Delete Channels")]
        DeleteChannels = 1 << 6,
        [Description("User can view categories")]
        [DisplayName("View Categories")]
        ViewCategories = 1 << 7,
        [Description("User can move categories")]
        [DisplayName("Move Categories")]
        MoveCategories = 1 << 8,
        [Description("User can edit categories")]
        [DisplayName("Edit Categories")]
        EditCategories = 1 << 9,
        [Description("User can edit category permissions")]
        [DisplayName("Edit Category Permissions")]
        EditCategoryPermissions = 1 << 10,
        [Description("User can create categories")]
        [DisplayName("Create Categories")]
        CreateCategories = 1 << 11,
        [Description("User can delete categories")]
        [DisplayName("Delete Categories")]
        DeleteCategories = 1 << 12,
        [Description("User can delete keys")]
        [DisplayName("Delete Keys")]
        DeleteKeys = 1 << 13,
        [Description("User can manage roles")]
        [DisplayName("Manage Roles")]
        ManageRoles = 1 << 14,
        [Description("User can view logs")]
        [DisplayName("View Logs")]
        ViewLogs = 1 << 15,
        [Description("User can manage the server")]
        [DisplayName("Manage Server")]
        ManageServer = 1 << 16,
        [Description("User can add servers")]
        [DisplayName("Add Servers")]
        AddServers = 1 << 17,
        [Description("User can remove servers")]
        [DisplayName("Remove Servers")]
        RemoveServers = 1 << 18,
        [Description("User can invite people to the server if invite codes are required")]
        [DisplayName("Invite")]
        Invite = 1 << 19,
        [Description("User can kick people")]
        [DisplayName("Kick")]
        Kick = 1 << 20,
        [Description("User can ban people")]
        [DisplayName("Ban")]
        Ban = 1 << 21,
        [Description("User can send messages")]
        [DisplayName("Send Messages")]
        SendMessages = 1 << 22,
        [Description("User can send files")]
        [DisplayName("Send Files")]
        SendFiles = 1 << 23,
        [Description("User can ping channels")]
        [DisplayName("Ping Channels")]
        ChannelPings = 1 << 24,
        [Description("User can ping the server")]
        [DisplayName("Ping Server")]
        ServerPings = 1 << 25,
        [Description("User can ping people")]
        [DisplayName("Ping Someone")]
        PingSomeone = 1 << 26,

        [Description("User can manage messages")]
        [DisplayName("Manage Messages")]
        ManageMessages = 1 << 27,
        [Description("User can read message history")]
        [DisplayName("Read Message History")]
        ReadMessageHistory = 1 << 28,
        [Description("User can use commands")]
        [DisplayName("Use Commands")]
        UseServerCommands = 1 << 29,
        [Description("User can join voice chats")]
        [DisplayName("Join Voice")]
        JoinVoice = 1 << 30,
        /// <summary>
        /// 1L keeps the shift in 64 bits: the int 1 &lt;&lt; 31 is int.MinValue, which widens to a
        /// long with every bit from 31 to 63 set, turning one flag into 33. Every later value must
        /// use 1L too.
        /// </summary>
        [Description("User can speak in voice")]
        [DisplayName("Speak In Voice")]
        SpeakInVoice = 1L << 31,
        [Description("User can mute people in voice")]
        [DisplayName("Mute Members In Voice")]
        MuteMembers = 1L << 32,
        [Description("User can defen people in voice")]
        [DisplayName("Deafen Members In Voice")]
        DeafenMembers = 1L << 33,
        [Description("User can move people in voice")]
        [DisplayName("Move Members In Voice")]
        MoveMembers = 1L << 34,
        [Description("User can manage profiles")]
        [DisplayName("Manage Profiles")]
        ManageProfiles = 1L << 35,
        /// <summary>
        /// Bit 36 (68719476736) is the highest in use; a new permission takes 1L &lt;&lt; 37
        /// onward, and bit 63 would make the long negative.
        /// </summary>
        [Description("User can create profiles")]
        [DisplayName("Create Profiles")]
        CreateProfile = 1L << 36,
    }
}
