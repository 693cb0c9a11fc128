/*
 * Tests whether a ServerPermission flag set contains all bits of another.
 */
using System.Runtime.CompilerServices;
using Lorvazo.Shared.PublicServers.V1.Enums;

namespace Lorvazo.Shared.PublicServers.V1.Shared;

public static class Ext
{
    /// <summary>
    /// Zero Permission always returns true.
    /// </summary>
    public static bool HasPermission(this ServerPermission Full, ServerPermission Permission) => (Full & Permission) == Permission;
}
