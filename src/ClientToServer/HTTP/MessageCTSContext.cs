using JacobTechEncryption.Enums;
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP
{
    [JsonSerializable(typeof(MessageCTS))]
    public partial class MessageCTSContext: JsonSerializerContext
    {

    }
}
