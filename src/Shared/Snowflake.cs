/*
 * Wraps a 64-bit ID and reads packed fields out of it by shifting bits.
 */
namespace Lorvazo.Shared.PublicServers.V1.Shared;

public struct Snowflake
{
    public readonly long ID;

    public const long MaxValue = long.MaxValue;
    public const long MinValue = long.MinValue;

    public ushort Timestamp => (ushort)(ID >>> 20);
    /// <summary>
    /// Shifting left 44 and then right 56 keeps bits 12 to 19, between Increment's low 12 bits and
    /// Timestamp's bits 20 to 35.
    /// </summary>
    public ushort DataID => (ushort)(ID << 44 >>> 56);
    public ushort Increment => (ushort)(ID << 52 >>> 52);

    public Snowflake(long id)
    {
        ID = id;
    }
}
