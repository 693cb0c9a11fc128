/*
 * Checks the JSON that client requests produce and how it is read back, some through the default
 * reflection serializer and some through each request's serializer context. It covers the wire
 * names of fields and nested overrides, which unset members are written as empty, zero or explicit
 * null, and how a missing key differs from a null one on reading.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Xunit;

namespace Lorvazo.Shared.PublicServers.Tests;

/// <summary>
/// Requests a client writes (CTS) and the server reads back.
/// </summary>
public class RequestTests
{
    /// <summary>
    /// Parses text into a JsonNode so keys can be inspected without binding a type.
    /// </summary>
    static JsonNode Node(string json) => JsonNode.Parse(json)!;

    [Fact]
    public void ChannelPostWritesOverridesUnderTheirWireNames()
    {
        var post = new ChannelPostCTS
        {
            Name = "general",
            RoleOverrides = [new RoleOverrideCTS { RoleID = 3, GoodPermissions = ServerPermission.SendMessages, BadPermissions = ServerPermission.SendFiles }],
            UserOverrides = [new UserOverrideCTS { UserID = 9, BadPermissions = ServerPermission.Kick }],
        };
        // No context is passed, so this uses reflection-based serialization with default options.
        var json = Node(JsonSerializer.Serialize(post));

        Assert.Equal("general", (string?)json["name"]);
        Assert.Equal(3, (long)json["role_overrides"]![0]!["role_id"]!);
        Assert.Equal((long)ServerPermission.SendMessages, (long)json["role_overrides"]![0]!["good_permissions"]!);
        Assert.Equal((long)ServerPermission.SendFiles, (long)json["role_overrides"]![0]!["bad_permissions"]!);
        // UserOverrides is written under "member_overrides".
        Assert.Equal(9, (long)json["member_overrides"]![0]!["user_id"]!);
        Assert.Equal((long)ServerPermission.Kick, (long)json["member_overrides"]![0]!["bad_permissions"]!);

        // Reading back through the same default serializer restores the nested overrides.
        var back = JsonSerializer.Deserialize<ChannelPostCTS>(json.ToJsonString())!;
        Assert.Equal(9, back.UserOverrides.Single().UserID);
        Assert.Equal(ServerPermission.SendFiles, back.RoleOverrides.Single().BadPermissions);
    }

    [Fact]
    public void ChannelPostMissingKeyLeavesArrayEmptyButExplicitNullOverwrites()
    {
        // A missing key leaves the property initializer's value: an empty array and an empty
        // string.
        var missing = JsonSerializer.Deserialize<ChannelPostCTS>("{\"name\":\"a\"}")!;
        Assert.Empty(missing.RoleOverrides);
        Assert.Equal(string.Empty, missing.Color);

        // An explicit null is assigned over the initializer, so readers cannot rely on these
        // members being non-null.
        var nulled = JsonSerializer.Deserialize<ChannelPostCTS>("{\"role_overrides\":null,\"color\":null}")!;
        Assert.Null(nulled.RoleOverrides);
        Assert.Null(nulled.Color);
    }

    [Fact]
    public void CategoryPostRoundTripsThroughItsContext()
    {
        var post = new CategoryPostCTS
        {
            Parent = 5,
            ColorType = ColorType.LeftToRightGradient,
            Name = "news",
            UserOverrides = [new UserOverrideCTS { UserID = 2, GoodPermissions = ServerPermission.ViewCategories }],
        };
        var json = Node(JsonSerializer.Serialize(post, CategoryPostCTSContext.Default.CategoryPostCTS));

        Assert.Equal(5, (long)json["parent"]!);
        // LeftToRightGradient is written as 1, and the create body has no "id" key at all.
        Assert.Equal(1, (int)json["color_type"]!);
        Assert.Equal("news", (string?)json["name"]);
        Assert.Equal(2, (long)json["member_overrides"]![0]!["user_id"]!);
        // RoleOverrides was never set, yet its empty-array default is written.
        Assert.Empty(json["role_overrides"]!.AsArray());
        Assert.Null(json["id"]);

        // Only name is given, so UserOverrides and Description fall back to their empty defaults.
        var back = JsonSerializer.Deserialize("{\"name\":\"x\"}", CategoryPostCTSContext.Default.CategoryPostCTS)!;
        Assert.Equal("x", back.Name);
        Assert.Empty(back.UserOverrides);
        Assert.Equal(string.Empty, back.Description);
    }

    [Fact]
    public void RolePostRoundTripsThroughTheHandWrittenContext()
    {
        var post = new RolePostCTS { DisplayName = "mods", Index = 2, ColorType = ColorType.Full, Color = "#fff", Description = "d", ServerPermissions = ServerPermission.Kick | ServerPermission.Ban };
        var text = JsonSerializer.Serialize(post, RolePostCTSContext.Default.RolePostCTS);

        // The exact text shows declaration order, ColorType.Full as 0, the permission mask as one
        // integer, and no keys from the CTS base.
        Assert.Equal("{\"display_name\":\"mods\",\"index\":2,\"color_type\":0,\"color\":\"#fff\",\"description\":\"d\",\"server_permissions\":" + (long)(ServerPermission.Kick | ServerPermission.Ban) + "}", text);

        var back = JsonSerializer.Deserialize(text, RolePostCTSContext.Default.RolePostCTS)!;
        Assert.Equal("mods", back.DisplayName);
        Assert.Equal(2, back.Index);
        Assert.Equal(ServerPermission.Kick | ServerPermission.Ban, back.ServerPermissions);
    }

    [Fact]
    public void RolePatchWritesUnsetMembersAsNull()
    {
        // Only ID and DisplayName are set; every other patch member is written as an explicit null
        // rather than left out.
        var json = Node(JsonSerializer.Serialize(new RolePatchCTS { ID = 4, DisplayName = "r" }, RolePatchCTSContext.Default.RolePatchCTS)).AsObject();

        Assert.Equal(4, (long)json["id"]!);
        Assert.Equal("r", (string?)json["display_name"]);
        foreach (var name in new[] { "index", "color_type", "color", "description", "server_permissions" })
        {
            Assert.True(json.ContainsKey(name), name);
            Assert.Null(json[name]);
        }

        var back = JsonSerializer.Deserialize("{\"id\":4,\"index\":3}", RolePatchCTSContext.Default.RolePatchCTS)!;
        Assert.Equal(3, back.Index);
        // Because it is omitted from the JSON, ServerPermissions stays null, which is distinct
        // from the None mask.
        Assert.Null(back.ServerPermissions);
    }

    [Fact]
    public void RoleMembersPatchRoundTripsThroughItsContext()
    {
        var text = JsonSerializer.Serialize(new RoleMembersPatchCTS { ID = 1, AddedMembers = [7], RemovedMembers = [8] }, RoleMembersPatchCTSContext.Default.RoleMembersPatchCTS);
        // removed_members is written before added_members.
        Assert.Equal("{\"id\":1,\"removed_members\":[8],\"added_members\":[7]}", text);

        var back = JsonSerializer.Deserialize(text, RoleMembersPatchCTSContext.Default.RoleMembersPatchCTS)!;
        Assert.Equal([7L], back.AddedMembers);
        Assert.Equal([8L], back.RemovedMembers);
    }

    [Fact]
    public void MessageWritesUnsetAuthorAsNull()
    {
        var json = Node(JsonSerializer.Serialize(new MessageCTS { ChannelID = 6, Base64Context = "aGk=", Files = [1, 2] }, MessageCTSContext.Default.MessageCTS)).AsObject();

        // The unset author is written as an explicit null.
        Assert.True(json.ContainsKey("author_id"));
        Assert.Null(json["author_id"]);
        Assert.Equal(6, (long)json["channel_id"]!);
        // Base64Context is written as "context".
        Assert.Equal("aGk=", (string?)json["context"]);

        var back = JsonSerializer.Deserialize("{\"author_id\":11,\"files\":[3]}", MessageCTSContext.Default.MessageCTS)!;
        // The "author_id" key is read into the Profile property.
        Assert.Equal(11, back.Profile);
        Assert.Equal([3L], back.Files);
    }

    [Fact]
    public void KeyPostRoundTripsThroughItsContext()
    {
        var text = JsonSerializer.Serialize(new KeyPostCTS { Data = "pub" }, KeyPostCTSContext.Default.KeyPostCTS);
        // The unset encryption_type is written as 0, ahead of key_data.
        Assert.Equal("{\"encryption_type\":0,\"key_data\":\"pub\"}", text);
        Assert.Equal("pub", JsonSerializer.Deserialize(text, KeyPostCTSContext.Default.KeyPostCTS)!.Data);
    }

    [Fact]
    public void StatusUpdateRoundTrips()
    {
        var text = JsonSerializer.Serialize(new StatusUpdateCTS { Status = UserStatus.Idle });
        // UserStatus.Idle is written as 2 under "status".
        Assert.Equal("{\"status\":2}", text);
        Assert.Equal(UserStatus.Idle, JsonSerializer.Deserialize<StatusUpdateCTS>(text)!.Status);
    }
}
