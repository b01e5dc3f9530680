/*
 * Declares a contract for setting, reading and prefix-filtering named string override values.
 */
using System.Collections.Generic;

namespace Pegasus.HMRCXmlInterfaces
{
    public interface IApiControl
    {
        void SetOverride(string name, string value);
        string GetOverride(string name);
        Dictionary<string, string> GetOverridesWithPrefix(string prefix);
    }
}
