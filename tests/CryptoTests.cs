/*
 * Round-trip checks for both RSA encrypt pairs and a pinned GetMD5Hash output; the key at index 1
 * encrypts and the key at index 0 decrypts.
 */
using System.Linq;
using BRITEVEL;
using DBUtility;
using Xunit;

namespace BackEnd.Tests
{
    public class CryptoTests
    {
        [Fact]
        public void RsaPairsRoundTrip()
        {
            string[] keys = RSACryptoProvider.GenerateKeys();
            string shortText = "付款 ok";
            // 40 copies of a 14-character piece give 560 characters, which are checked below to
            // yield more than 128 bytes of cipher text.
            string longText = string.Concat(Enumerable.Repeat("长文本 long text ", 40));
            Assert.Equal(shortText, RSACryptoProvider.Decrypt(RSACryptoProvider.Encrypt(shortText, keys[1]), keys[0]));
            Assert.Equal(shortText, RSACryptoProvider.SectionDecrypt(RSACryptoProvider.SectionEncrypt(shortText, keys[1]), keys[0]));
            string sections = RSACryptoProvider.SectionEncrypt(longText, keys[1]);
            Assert.True(System.Convert.FromBase64String(sections).Length > 128);
            Assert.Equal(longText, RSACryptoProvider.SectionDecrypt(sections, keys[0]));
        }

        [Fact]
        public void Md5HashesTheKeyedHmac()
        {
            // Pins the exact uppercase hex text for abc.
            Assert.Equal("F7CA76AD5DA4906E38C221B5AFA8EB90", "abc".GetMD5Hash());
        }
    }
}
