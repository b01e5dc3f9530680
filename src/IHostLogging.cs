/*
 * Declares host logging for informational messages and for errors with preformatted exception
 * text.
 */
namespace Pegasus.HMRCXmlInterfaces
{
    public interface IHostLogging
    {
        void LogInfo(string action, string message);

        void LogError(string action, string message, string formattedException);
    }
}
