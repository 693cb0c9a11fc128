/*
 * Pins the rules of the ServerPermission flag enum: HasPermission matches only when every bit is
 * held, each value is one positive bit that survives JSON as a plain number, and each member has a
 * display name and description. It also checks PermissionOverride's wire names and how Snowflake
 * splits its bits. The DisplayNameAttribute alias selects the project's own attribute over the
 * System.ComponentModel one.
 */
using System.ComponentModel;
using System.Reflection;
using System.Text.Json;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.Shared;
using Xunit;
using DisplayNameAttribute = Lorvazo.Shared.GlobalAttributes.DisplayNameAttribute;

namespace Lorvazo.Shared.PublicServers.Tests;

public class PermissionTests
{
    [Fact]
    public void HasPermissionNeedsEveryBitOfTheMask()
    {
        var held = ServerPermission.SendMessages | ServerPermission.SpeakInVoice;
        Assert.True(held.HasPermission(ServerPermission.SpeakInVoice));
        // None is the empty mask, so any holder has it; a mask missing one bit fails, as below
        // with SendFiles.
        Assert.True(held.HasPermission(ServerPermission.None));
        Assert.False(held.HasPermission(ServerPermission.SendMessages | ServerPermission.SendFiles));
        Assert.False(ServerPermission.None.HasPermission(ServerPermission.ViewThis));
    }

    [Fact]
    public void HighPermissionsStaySinglePositiveBitsOnTheWire()
    {
        Assert.Equal("2147483648", JsonSerializer.Serialize(ServerPermission.SpeakInVoice));
        Assert.Equal("68719476736", JsonSerializer.Serialize(ServerPermission.CreateProfile));
        // 3221225472 is 2^31 + 2^30, so it decodes to SpeakInVoice together with JoinVoice.
        Assert.Equal(ServerPermission.SpeakInVoice | ServerPermission.JoinVoice, JsonSerializer.Deserialize<ServerPermission>("3221225472"));
        foreach (var value in Enum.GetValues<ServerPermission>().Where(p => p != ServerPermission.None))
        {
            Assert.True((long)value > 0, value.ToString());
            // v & (v - 1) clears the lowest set bit, so it is zero only for a single bit: 8 & 7 =
            // 0, while 12 & 11 = 8.
            Assert.Equal(0, (long)value & ((long)value - 1));
        }
    }

    [Fact]
    public void EachPermissionHasDisplayNameAndDescription()
    {
        foreach (var field in typeof(ServerPermission).GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.Name != nameof(ServerPermission.None)))
        {
            Assert.False(string.IsNullOrEmpty(field.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName), field.Name);
            Assert.False(string.IsNullOrEmpty(field.GetCustomAttribute<DescriptionAttribute>()?.Description), field.Name);
        }
        Assert.Equal("Speak In Voice", typeof(ServerPermission).GetField(nameof(ServerPermission.SpeakInVoice))!.GetCustomAttribute<DisplayNameAttribute>()!.DisplayName);
    }

    [Fact]
    public void PermissionOverrideUsesItsWireNames()
    {
        var text = JsonSerializer.Serialize(new PermissionOverride { Permission = ServerPermission.Ban, IsAllowed = true });
        Assert.Equal("{\"permission\":2097152,\"override_value\":true}", text);
        Assert.True(JsonSerializer.Deserialize<PermissionOverride>(text)!.IsAllowed);
    }

    [Fact]
    public void SnowflakeSplitsTimestampDataIdAndIncrement()
    {
        // Increment fills the low 12 bits, DataID starts at bit 12 and Timestamp at bit 20; 0x123
        // stays below 0x1000, so the fields do not overlap.
        var id = new Snowflake((0xABCDL << 20) | (0x5AL << 12) | 0x123);
        Assert.Equal(0xABCD, id.Timestamp);
        Assert.Equal(0x5A, id.DataID);
        Assert.Equal(0x123, id.Increment);
    }
}
