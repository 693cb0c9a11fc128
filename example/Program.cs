using System.Text.Json;
using Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;
using Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

// A client writes a message request through its context...
var request = new MessageCTS { ChannelID = 42, Base64Context = "aGVsbG8=", Files = [7] };
Console.WriteLine("request: " + JsonSerializer.Serialize(request, MessageCTSContext.Default.MessageCTS));

// ...and reads the server's login reply through its context.
var reply = JsonSerializer.Deserialize("{\"login_token\":\"abc\",\"error\":null,\"error_message\":null}", LoginSTCContext.Default.LoginSTC)!;
Console.WriteLine("reply: login_token=" + reply.Token + ", error=" + (reply.Error?.ToString() ?? "none"));
