/*
 * Error kinds as 32-bit values counted from 0, so MissingToken is 0 and InvalidURL 8.
 */
namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    public enum ErrorCode : Int32
    {
        MissingToken,
        InvalidToken,
        MissingPostData,
        InvalidPostData,
        Forbidden,
        ServerError,
        MissingHeader,
        InvalidHeader,
        InvalidURL
    }
}
