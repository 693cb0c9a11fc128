using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.Shared;

public partial class ServerEvent
{
}
