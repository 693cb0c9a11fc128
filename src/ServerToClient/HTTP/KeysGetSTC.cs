/*
 * Server-to-client payload holding an array of key entries, plus a source-generated JSON context
 * for the entry type.
 */
using System.Text.Json.Serialization;

namespace Lorvazo.Shared.PublicServers.V1.ServerToClient.HTTP
{
    [JsonSerializable(typeof(KeyGetSTC))]
    public partial class KeyGetSTCContext : JsonSerializerContext
    {

    }

    public partial class KeysGetSTC : STC
    {
        /// <summary>
        /// Written and read as "keys" in JSON, and starts as an empty array rather than null.
        /// </summary>
        [JsonInclude, JsonPropertyName("keys")]
        public KeyGetSTC[] Keys { get; set; } = [ ];
    }
}
