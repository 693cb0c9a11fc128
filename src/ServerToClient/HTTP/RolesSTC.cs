using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    /// <summary>
    /// Role list reply; Roles is required, so a reply without "roles" fails to deserialize.
    /// </summary>
    public partial class RolesSTC : STC
    {
    }
}
