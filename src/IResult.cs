/*
 * Declares the outcome shape that operations return: a success flag, a response category, a
 * numeric code, a message and untyped extra data.
 */
namespace Pegasus.HMRCXmlInterfaces
{
    public interface IResult
    {
        bool Success { get; set; }
        ResponseType ResponseType { get; set; }
        /// <summary>
        /// Read-only single-character form of ResponseType.
        /// </summary>
        char ResponseTypeLetter { get; }
        int ResponseCode { get; set; }
        string Message { get; set; }
        object ExtraData { get; set; }
    }

    public enum ResponseType
    {
        Unknown = 0,
        OK = 1,
        ReauthenticationNeeded = 2,
        ValueError = 3,
        ApplicationError = 4,
        ServerError = 5
    }
}
