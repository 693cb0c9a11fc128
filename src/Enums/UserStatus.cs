/*
 * User presence states as 16-bit values, 0 to 4; MAX, at 5, follows them.
 */
namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    public enum UserStatus : Int16
    {
        Offline,
        Online,
        Idle,
        DoNotDisturb,
        Invisible,
        MAX
    }
}
