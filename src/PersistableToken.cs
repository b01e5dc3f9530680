/*
 * Plain mutable implementation of IToken with no logic, usable as the argument to
 * IHostStorage.SaveToken.
 */
using System;

namespace Pegasus.HMRCXmlInterfaces
{
    public class PersistableToken : IToken
    {
        public string Identity { get; set; }
        public string GGPassword { get; set; }
        public DateTime IssuedAt { get; set; }
        public string Content { get; set; }
    }
}
