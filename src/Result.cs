/*
 * Mutable IResult implementation whose only logic maps ResponseType to a one-letter code.
 */
namespace Pegasus.HMRCXmlInterfaces
{
    public class Result : IResult
    {
        public bool Success { get; set; }
        public ResponseType ResponseType { get; set; }
        public char ResponseTypeLetter
        {
            get
            {
                // Each defined category has its own letter, so ApplicationError gives 'X' rather
                // than 'A'; Unknown and any undefined value cast to the enum fall through to '?'.
                switch (ResponseType)
                {
                    case ResponseType.OK:
                        return 'O';
                    case ResponseType.ReauthenticationNeeded:
                        return 'R';
                    case ResponseType.ValueError:
                        return 'V';
                    case ResponseType.ApplicationError:
                        return 'X';
                    case ResponseType.ServerError:
                        return 'S';
                    case ResponseType.Unknown:
                    default:
                        return '?';
                }
            }
        }
        public int ResponseCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Typed as object, so readers must cast it back to whatever type the producer stored.
        /// </summary>
        public object ExtraData { get; set; }
    }
}
