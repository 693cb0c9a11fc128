/*
 * Byte-sized flag set where each text modification owns one bit, so several combine by bitwise OR.
 */
using System;

namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    /// <summary>
    /// Combined values print as names, e.g. Rainbow | Italic (1 + 64 = 65) prints "Rainbow,
    /// Italic".
    /// </summary>
    [Flags]
    public enum TextModification : byte
    {
        Rainbow = 1 << 0,
        Gradient = 1 << 1,
        Color = 1 << 2,
        FontSize = 1 << 3,
        PX = 1 << 4,
        URL = 1 << 5,
        Italic = 1 << 6,
    }
}
