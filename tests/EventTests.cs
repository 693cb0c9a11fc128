/*
 * Checks that the ServerEvent envelope writes its DataType as an integer "type" beside a "data"
 * object that uses the payload's own property names. Reading the envelope back gives a raw
 * JsonElement, which the caller must decode with the payload's context, chosen by Type.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Lorvazo.Shared.PublicServers.V1.Enums;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;
using Lorvazo.Shared.PublicServers.V1.Shared;
using Xunit;

namespace Lorvazo.Shared.PublicServers.Tests;

/// <summary>
/// Server events: the ServerEvent envelope and the payloads it carries under "data".
/// </summary>
public class EventTests
{
    [Fact]
    public void ServerEventCarriesEachPayloadUnderData()
    {
        var status = new StatusEvent { User = 5, Before = UserStatus.Offline, After = UserStatus.Online };
        var message = new MessageEvent { ID = 1, AuthorID = 2, ProfileID = 3, ChannelID = 4, Base64Context = "aGk=", Files = [new ServerFileInfoSTC { ID = 9, Name = "f" }] };
        var members = new RoleMemberEvent { ID = 6, AddedMembers = [7], RemovedMembers = [8] };

        // StatusEvent.User goes out as "id", and UserStatus values go out as their integers.
        var data = Write(DataType.StatusUpdate, status);
        Assert.Equal(5, (long)data["id"]!);
        Assert.Equal((int)UserStatus.Online, (int)data["after"]!);
        data = Write(DataType.MessageCreate, message);
        Assert.Equal(3, (long)data["profile_id"]!);
        Assert.Equal("f", (string?)data["files"]![0]!["name"]);
        data = Write(DataType.RoleMember, members);
        Assert.Equal(7, (long)data["added_members"]![0]!);

        // For the round trip, each payload is written through the envelope, read back, and decoded
        // by switching on the stored type.
        foreach (var (type, payload) in new (DataType, IServerEvent)[] { (DataType.StatusUpdate, status), (DataType.MessageCreate, message), (DataType.RoleMember, members) })
        {
            var text = JsonSerializer.Serialize(new ServerEvent { Type = type, Data = payload }, ServerEventContext.Default.ServerEvent);
            var read = JsonSerializer.Deserialize(text, ServerEventContext.Default.ServerEvent)!;
            // Data comes back untyped, so the envelope alone cannot rebuild a payload; this is why
            // the switch below picks a context for each type.
            var element = Assert.IsType<JsonElement>(read.Data);
            switch (read.Type)
            {
                case DataType.StatusUpdate:
                    var s = element.Deserialize(StatusEventContext.Default.StatusEvent)!;
                    Assert.Equal((5L, UserStatus.Offline, UserStatus.Online), (s.User, s.Before, s.After));
                    break;
                case DataType.MessageCreate:
                    var m = element.Deserialize(MessageEventContext.Default.MessageEvent)!;
                    Assert.Equal((2L, 4L, "aGk=", 9L), (m.AuthorID, m.ChannelID, m.Base64Context, m.Files.Single().ID));
                    break;
                // Only three types go in, so the default branch must be RoleMember; asserting it
                // keeps a wrong type from passing silently.
                default:
                    Assert.Equal(DataType.RoleMember, read.Type);
                    var r = element.Deserialize(RoleMemberEventContext.Default.RoleMemberEvent)!;
                    Assert.Equal([7L], r.AddedMembers);
                    Assert.Equal([8L], r.RemovedMembers);
                    break;
            }
        }
    }

    /// <summary>
    /// Serializes an envelope, checks that its "type" is the enum's integer value, and returns only
    /// the "data" node so callers can check its keys.
    /// </summary>
    static JsonNode Write(DataType type, object payload)
    {
        var json = JsonNode.Parse(JsonSerializer.Serialize(new ServerEvent { Type = type, Data = payload }, ServerEventContext.Default.ServerEvent))!;
        Assert.Equal((int)type, (int)json["type"]!);
        return json["data"]!;
    }
}
