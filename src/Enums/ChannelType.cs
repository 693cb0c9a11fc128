/*
 * Channel kinds as 16-bit values; TextAndVoice, the only one, is 0.
 */
namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    public enum ChannelType : Int16
    {
        TextAndVoice,
    }
}
