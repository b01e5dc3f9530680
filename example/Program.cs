/*
 * Shows a host-side IHostStorage that keeps tokens in memory. Main saves one PersistableToken,
 * reads it back by identity and prints it, then prints each ResponseType beside the letter a
 * Result reports for it.
 */
using System;
using System.Collections.Generic;

namespace Pegasus.HMRCXmlInterfaces.Example
{
    /// <summary>
    /// The host's part: keeps tokens in memory by identity.
    /// </summary>
    public class MemoryStorage : IHostStorage
    {
        private readonly Dictionary<string, IToken> tokens = new Dictionary<string, IToken>();

        public bool SaveToken(IToken token)
        {
            // The indexer overwrites any token already saved under the same identity instead of
            // throwing, so a second save keeps only the newest token.
            tokens[token.Identity] = token;
            return true;
        }

        public IToken GetToken(string identity)
        {
            // An unknown identity gives null rather than an exception.
            return tokens.TryGetValue(identity, out var token) ? token : null;
        }

        public bool DeleteToken(string identity)
        {
            // Remove returns false when no token has that identity.
            return tokens.Remove(identity);
        }
    }

    public static class Program
    {
        public static void Main()
        {
            IHostStorage storage = new MemoryStorage();
            storage.SaveToken(new PersistableToken { Identity = "gg-user", GGPassword = "secret", IssuedAt = new DateTime(2026, 4, 6, 9, 30, 0), Content = "token-body" });
            IToken token = storage.GetToken("gg-user");
            Console.WriteLine($"token {token.Identity} issued {token.IssuedAt:yyyy-MM-dd HH:mm}: {token.Content}");

            foreach (ResponseType type in Enum.GetValues(typeof(ResponseType)))
            {
                IResult result = new Result { ResponseType = type };
                Console.WriteLine($"{type} {result.ResponseTypeLetter}");
            }
        }
    }
}
