/*
 * Uses xUnit to check two contracts. Result must report the expected letter for each ResponseType,
 * including an undefined value. An IHostStorage must hand back a saved token, with every field
 * intact, when asked by its identity.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Pegasus.HMRCXmlInterfaces.Tests
{
    public class ContractTests
    {
        /// <summary>
        /// Dictionary-backed storage used only as the host in these tests. A repeated identity
        /// overwrites the earlier token, and a missing identity gives null from GetToken.
        /// </summary>
        private class DictionaryStorage : IHostStorage
        {
            private readonly Dictionary<string, IToken> tokens = new Dictionary<string, IToken>();

            public bool SaveToken(IToken token)
            {
                tokens[token.Identity] = token;
                return true;
            }

            public IToken GetToken(string identity)
            {
                return tokens.TryGetValue(identity, out var token) ? token : null;
            }

            public bool DeleteToken(string identity)
            {
                return tokens.Remove(identity);
            }
        }

        /// <summary>
        /// The last case casts 99, which no named member uses, to check that an out-of-range value
        /// falls back to '?' just like Unknown.
        /// </summary>
        [Theory]
        [InlineData(ResponseType.Unknown, '?')]
        [InlineData(ResponseType.OK, 'O')]
        [InlineData(ResponseType.ReauthenticationNeeded, 'R')]
        [InlineData(ResponseType.ValueError, 'V')]
        [InlineData(ResponseType.ApplicationError, 'X')]
        [InlineData(ResponseType.ServerError, 'S')]
        [InlineData((ResponseType)99, '?')]
        public void ResultGivesTheLetterOfItsResponseType(ResponseType type, char letter)
        {
            IResult result = new Result { ResponseType = type };

            Assert.Equal(letter, result.ResponseTypeLetter);
        }

        [Fact]
        public void HostHandsASavedTokenBackUnchangedByIdentity()
        {
            IHostStorage storage = new DictionaryStorage();
            var issuedAt = new DateTime(2026, 4, 6, 9, 30, 0);
            storage.SaveToken(new PersistableToken { Identity = "gg-user", GGPassword = "secret", IssuedAt = issuedAt, Content = "token-body" });

            IToken token = storage.GetToken("gg-user");

            // Each field is compared on its own, so the test proves the stored token keeps its
            // identity, password, issue time and content, not just that something came back.
            Assert.Equal("gg-user", token.Identity);
            Assert.Equal("secret", token.GGPassword);
            Assert.Equal(issuedAt, token.IssuedAt);
            Assert.Equal("token-body", token.Content);
        }
    }
}
