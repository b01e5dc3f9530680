/*
 * Declares host storage that saves, fetches and deletes tokens keyed by identity.
 */
namespace Pegasus.HMRCXmlInterfaces
{
    public interface IHostStorage
    {
        bool SaveToken(IToken token);
        IToken GetToken(string identity);
        bool DeleteToken(string identity);
    }
}
