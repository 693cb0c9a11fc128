#nullable enable annotations
using System.Text.Json.Serialization;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP;

/// <summary>
/// Updates the user's status
/// </summary>
public class StatusUpdateCTS : CTS {

  /// <summary>
  /// The new status
  /// </summary>
  [JsonInclude]
  [JsonPropertyName("status")]
  public UserStatus Status { get; set; }

}
