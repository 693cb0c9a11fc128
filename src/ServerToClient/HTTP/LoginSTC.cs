/*
 * Carries the login token a server returns to a client, as JSON key login_token.
 */
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP;

public class LoginSTC : STC
{
    [JsonInclude]
    [JsonPropertyName("login_token")]
    public string Token { get; set; }

    public LoginSTC()
    {
    }
}
