/*
 * Checks the JSON that server replies produce and how clients read it back, mostly through each
 * reply's serializer context. Every STC subclass carries error and error_message but never its
 * HTTP status. Each reply uses its snake_case wire names. Missing or defaulted collections come
 * back empty, null or rejected, as each type defines.
 */
using System.Net;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.WSS;
using Lorvazo.Shared.PublicServers.V1.Shared;
using Xunit;

namespace Lorvazo.Shared.PublicServers.Tests;

/// <summary>
/// Replies the server writes (STC) and a client reads back.
/// </summary>
public class ReplyTests
{
    /// <summary>
    /// Parses reply text into a JsonObject so tests can check for keys, including keys whose value
    /// is null.
    /// </summary>
    static JsonObject Obj(string json) => JsonNode.Parse(json)!.AsObject();

    [Fact]
    public void EveryReplyWritesErrorFieldsAndNeverStatusCode()
    {
        // Reflection finds every STC subclass in the library's assembly, so a new reply type is
        // covered without editing this test.
        var replies = typeof(STC).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(STC))).ToList();
        // ServerInfoSTC sits in the global namespace, so this guards that the search still reaches
        // it.
        Assert.Contains(typeof(ServerInfoSTC), replies);
        foreach (var type in replies)
        {
            // Builds each reply without running its constructor or initializers, so every property
            // holds its default and the serializer must cope with nulls.
            var reply = (STC)RuntimeHelpers.GetUninitializedObject(type);
            reply.StatusCode = HttpStatusCode.NotFound;
            // The runtime type, not STC, drives serialization, so subclass properties are written
            // too.
            var json = Obj(JsonSerializer.Serialize(reply, type));
            Assert.True(json.ContainsKey("error") && json.ContainsKey("error_message"), type.Name);
            Assert.Null(json["error"]);
            Assert.DoesNotContain("StatusCode", json.ToJsonString());
            // NotFound is 404, so its absence shows that the JsonIgnore on StatusCode holds for
            // each subclass.
            Assert.DoesNotContain("404", json.ToJsonString());
        }

        var login = new LoginSTC { Error = ErrorCode.InvalidToken, ErrorMessage = "bad token", StatusCode = HttpStatusCode.Unauthorized };
        var text = JsonSerializer.Serialize(login, LoginSTCContext.Default.LoginSTC);
        // ErrorCode is written as its integer, with InvalidToken being 1; the code and message
        // read back, while StatusCode stays local.
        Assert.Equal(1, (int)Obj(text)["error"]!);
        var back = JsonSerializer.Deserialize(text, LoginSTCContext.Default.LoginSTC)!;
        Assert.Equal(ErrorCode.InvalidToken, back.Error);
        Assert.Equal("bad token", back.ErrorMessage);
    }

    [Fact]
    public void LoginAndWebsocketTokensRoundTrip()
    {
        // LoginSTC.Token goes on the wire as "login_token".
        var login = Obj(JsonSerializer.Serialize(new LoginSTC { Token = "abc" }, LoginSTCContext.Default.LoginSTC));
        Assert.Equal("abc", (string?)login["login_token"]);
        Assert.Equal("abc", JsonSerializer.Deserialize(login.ToJsonString(), LoginSTCContext.Default.LoginSTC)!.Token);

        var token = Obj(JsonSerializer.Serialize(new WebsocketTokenEventSTC { Token = "t", SessionToken = "s" }, WebsocketTokenEventSTCContext.Default.WebsocketTokenEventSTC));
        Assert.Equal("t", (string?)token["token"]);
        Assert.Equal("s", (string?)token["session_token"]);
        // The token event writes a "type" field set to DataType.Token without the caller assigning
        // it.
        Assert.Equal((int)DataType.Token, (int)token["type"]!);

        // Type is also read from the JSON, so the value 4 here overrides the default and comes
        // back as StatusUpdate.
        var back = JsonSerializer.Deserialize("{\"token\":\"t\",\"session_token\":\"s\",\"type\":4}", WebsocketTokenEventSTCContext.Default.WebsocketTokenEventSTC)!;
        Assert.Equal("s", back.SessionToken);
        Assert.Equal(DataType.StatusUpdate, back.Type);
    }

    [Fact]
    public void RequiredMembersMissingFromTheJsonThrow()
    {
        // Required members must appear in the JSON: the token event here has only session_token
        // and the roles reply carries only error, so both reads throw.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("{\"session_token\":\"s\"}", WebsocketTokenEventSTCContext.Default.WebsocketTokenEventSTC));
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize("{\"error\":null}", RolesSTCContext.Default.RolesSTC));
    }

    [Fact]
    public void ServerInfoRoundTripsThroughTheHandWrittenContext()
    {
        var info = new ServerInfoSTC
        {
            Name = "home",
            WSSv4Address = "wss://chat.local",
            Description = "d",
            Owner = 77,
            PictureType = PictureType.png,
            AlternateServers = [new ServerData { DomainAndPort = "alt.local:443", Secure = true }],
        };
        var text = JsonSerializer.Serialize(info, ServerInfoSTCContext.Default.ServerInfoSTC);
        // The exact text fixes the order, with the subclass's own members first and then the base
        // error fields; ServerData.DomainAndPort is written as "address", and PictureType.png as
        // 1.
        Assert.Equal("{\"name\":\"home\",\"wssv4\":\"wss://chat.local\",\"description\":\"d\",\"owner\":77,\"picture_type\":1,\"alternate_servers\":[{\"address\":\"alt.local:443\",\"secure\":true}],\"error\":null,\"error_message\":null}", text);

        var back = JsonSerializer.Deserialize(text, ServerInfoSTCContext.Default.ServerInfoSTC)!;
        Assert.Equal("wss://chat.local", back.WSSv4Address);
        Assert.Equal(77, back.Owner);
        Assert.Equal("alt.local:443", back.AlternateServers.Single().DomainAndPort);
        Assert.True(back.AlternateServers.Single().Secure);

        // Only the inherited ErrorMessage is set, and it round-trips through StorageInfoSTC's
        // context.
        var storage = JsonSerializer.Serialize(new StorageInfoSTC { ErrorMessage = "full" }, StorageInfoSTCContext.Default.StorageInfoSTC);
        Assert.Equal("full", JsonSerializer.Deserialize(storage, StorageInfoSTCContext.Default.StorageInfoSTC)!.ErrorMessage);
    }

    [Fact]
    public void ChannelRoundTripsThroughItsContextWithOverrides()
    {
        var channel = new ChannelSTC
        {
            ID = 10,
            Epoch = new DateTime(2024, 1, 2, 3, 4, 5, DateTimeKind.Utc),
            IsEncryptionBlacklist = true,
            RoleOverrides = [new RoleOverrideSTC { RoleID = 3, GoodPermissions = ServerPermission.ViewChannels }],
            UserOverrides = [new UserOverrideSTC { UserID = 4, BadPermissions = ServerPermission.SendMessages }],
        };
        var json = Obj(JsonSerializer.Serialize(channel, ChannelSTCContext.Default.ChannelSTC));
        // A UTC DateTime is written in ISO 8601 form ending in Z.
        Assert.Equal("2024-01-02T03:04:05Z", (string?)json["epoch"]);
        Assert.True((bool)json["encryption_blacklist"]!);
        // Although never set, encoder_blacklist still appears, as false.
        Assert.False((bool)json["encoder_blacklist"]!);
        Assert.Equal(3, (long)json["role_overrides"]![0]!["role_id"]!);
        Assert.Equal(4, (long)json["member_overrides"]![0]!["user_id"]!);

        // In this sparse reply, omitted members fall back to their defaults and EncryptionKeys to
        // an empty collection rather than null; 4194304 (2^22) decodes to SendMessages.
        var back = JsonSerializer.Deserialize("{\"id\":10,\"member_overrides\":[{\"user_id\":4,\"bad_permissions\":4194304}]}", ChannelSTCContext.Default.ChannelSTC)!;
        Assert.False(back.IsEncryptionBlacklist);
        Assert.Empty(back.EncryptionKeys);
        Assert.Equal(ServerPermission.SendMessages, back.UserOverrides.Single().BadPermissions);
    }

    [Fact]
    public void CategoryReadsMissingArraysAsEmpty()
    {
        // An unset InnerCategories is still written as an empty array.
        var json = Obj(JsonSerializer.Serialize(new CategorySTC { ID = 1, Channels = [5] }, CategorySTCContext.Default.CategorySTC));
        Assert.Equal(5, (long)json["channels"]![0]!);
        Assert.Empty(json["inner_categories"]!.AsArray());

        // Missing arrays read back as empty, not null, so callers can iterate them without checks.
        var back = JsonSerializer.Deserialize("{\"id\":1,\"name\":\"n\"}", CategorySTCContext.Default.CategorySTC)!;
        Assert.Equal("n", back.Name);
        Assert.Empty(back.InnerCategories);
        Assert.Empty(back.Channels);
        Assert.Empty(back.RoleOverrides);
        Assert.Empty(back.UserOverrides);
    }

    [Fact]
    public void RolesRoundTripThroughTheirContexts()
    {
        var role = new RoleSTC(HttpStatusCode.OK) { ID = 2, DisplayName = "admin", Index = 0, ColorType = ColorType.Full, Color = "#000", Description = "all", ServerPermissions = ServerPermission.ManageServer, Members = [8, 9] };
        // Members is written under "members_list", the name read back below.
        var json = Obj(JsonSerializer.Serialize(role, RoleSTCContext.Default.RoleSTC));
        Assert.Equal("admin", (string?)json["display_name"]);
        Assert.Equal(9, (long)json["members_list"]![1]!);

        var one = JsonSerializer.Deserialize(json.ToJsonString(), RoleSTCContext.Default.RoleSTC)!;
        Assert.Equal(ServerPermission.ManageServer, one.ServerPermissions);

        // RolesSTC nests whole RoleSTC objects, so member ids survive a second level of
        // serialization.
        var list = JsonSerializer.Serialize(new RolesSTC(HttpStatusCode.OK) { Roles = [role] }, RolesSTCContext.Default.RolesSTC);
        var back = JsonSerializer.Deserialize(list, RolesSTCContext.Default.RolesSTC)!;
        Assert.Equal([8L, 9L], back.Roles.Single().Members);
    }

    [Fact]
    public void MessagesCarryTheirFiles()
    {
        var message = new MessageSTC { ID = 1, AuthorID = 2, ProfileID = 3, Context = "aGk=", Files = [new ServerFileInfoSTC { ID = 5, NameKey = 6, Size = 100, Name = "a.png" }] };
        var json = Obj(JsonSerializer.Serialize(message, MessageSTCContext.Default.MessageSTC));
        Assert.Equal(3, (long)json["profile_id"]!);
        // A file's NameKey is written as "name_encryption_key".
        Assert.Equal(6, (long)json["files"]![0]!["name_encryption_key"]!);
        Assert.Equal("a.png", (string?)json["files"]![0]!["name"]);

        var bulk = JsonSerializer.Serialize(new SocketBulkMessageSTC { Messages = [message] }, SocketBulkMessageSTCContext.Default.SocketBulkMessageSTC);
        var back = JsonSerializer.Deserialize(bulk, SocketBulkMessageSTCContext.Default.SocketBulkMessageSTC)!;
        Assert.Equal(100, back.Messages.Single().Files.Single().Size);
        // Unlike the category reply, a bulk message reply read from {} leaves Messages null, so
        // readers must check it.
        Assert.Null(JsonSerializer.Deserialize("{}", SocketBulkMessageSTCContext.Default.SocketBulkMessageSTC)!.Messages);
    }

    [Fact]
    public void KeysRoundTripThroughTheirContexts()
    {
        var key = new KeyGetSTC { ID = 1, Owner = 2, Data = "pub" };
        var json = Obj(JsonSerializer.Serialize(key, KeyGetSTCContext.Default.KeyGetSTC));
        Assert.Equal(2, (long)json["owner"]!);
        // KeyGetSTC.Data travels as "key_data".
        Assert.Equal("pub", (string?)json["key_data"]);

        // A default KeysGetSTC writes Keys as an empty array.
        Assert.Equal("[]", Obj(JsonSerializer.Serialize(new KeysGetSTC(), KeysGetSTCContext.Default.KeysGetSTC))["keys"]!.ToJsonString());
        var list = JsonSerializer.Serialize(new KeysGetSTC { Keys = [key] }, KeysGetSTCContext.Default.KeysGetSTC);
        Assert.Equal(2, JsonSerializer.Deserialize(list, KeysGetSTCContext.Default.KeysGetSTC)!.Keys.Single().Owner);
    }

    [Fact]
    public void ProfilesRoundTrip()
    {
        var profile = new ProfileSTC { ID = 1, DisplayName = "me", Controllers = [2], RoleControllers = [], Channels = [], Categories = [] };
        // ProfileSTC is serialized through ChannelProfileSTCContext, which also holds type info
        // for it; its display name is written as "displayname", without an underscore.
        var json = Obj(JsonSerializer.Serialize(profile, ChannelProfileSTCContext.Default.ProfileSTC));
        Assert.Equal("me", (string?)json["displayname"]);
        // An unset color_type is written as an explicit null, not omitted.
        Assert.True(json.ContainsKey("color_type"));
        Assert.Null(json["color_type"]);

        var channelProfile = JsonSerializer.Deserialize("{\"id\":4,\"displayname\":\"bot\",\"controllers\":[1]}", ChannelProfileSTCContext.Default.ChannelProfileSTC)!;
        Assert.Equal("bot", channelProfile.DisplayName);
        // When Color is missing from the JSON, ChannelProfileSTC keeps its empty-string default.
        Assert.Equal(string.Empty, channelProfile.Color);

        Assert.Empty(JsonSerializer.Deserialize("{}", ProfileListSTCContext.Default.ProfileListSTC)!.Profiles);
        var list = JsonSerializer.Serialize(new ProfileListSTC { Profiles = [profile] }, ProfileListSTCContext.Default.ProfileListSTC);
        Assert.Equal([2L], JsonSerializer.Deserialize(list, ProfileListSTCContext.Default.ProfileListSTC)!.Profiles.Single().Controllers);
    }
}
