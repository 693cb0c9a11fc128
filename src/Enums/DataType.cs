/*
 * Kinds of data payload, numbered from 0 in declaration order, Token first.
 */
namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    public enum DataType : Int32
    {
        Token,
        MessageCreate,
        MessageEdit,
        MessageDelete,
        StatusUpdate,
        Role,
        RoleMember,
        RoleDelete
    }
}
