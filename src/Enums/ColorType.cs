/*
 * Color fill styles: Full is 0, LeftToRightGradient is 1.
 */
namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    public enum ColorType : Int32
    {
        Full,
        LeftToRightGradient
    }
}
