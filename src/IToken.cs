/*
 * Declares a token record keyed by Identity, with GGPassword, IssuedAt and Content.
 */
using System;

namespace Pegasus.HMRCXmlInterfaces
{
    public interface IToken
    {
        string Identity { get; set; }
        string GGPassword { get; set; }
        DateTime IssuedAt { get; set; }
        string Content { get; set; }
    }
}
