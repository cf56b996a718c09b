/*
 * Pins EncryptUtils to fixed Base64 ciphertexts and a hex MD5 digest, so any change in how text is
 * encrypted or encoded fails a test.
 */
using Xunit;
namespace Encrypt
{
    public class EncryptUtilsTests
    {
        const string AesKey = "0123456789abcdef";
        const string AesHello = "MOfLtxzZ0YgS4+5cPylFYw==";
        /// <summary>
        /// Its first 16 characters equal AesKey, yet its ciphertext differs, so the extra
        /// characters must affect encryption.
        /// </summary>
        const string AesKey32 = AesKey + AesKey, AesHello32 = "UQul61SDcxwyQwuSSrUAEW==";

        [Fact]
        public void AesEncrypt()
        {
            Assert.Equal(AesHello, EncryptUtils.AesEncrypt("hello", AesKey));
            Assert.Equal(AesHello32, EncryptUtils.AesEncrypt("hello", AesKey32));
        }

        [Fact]
        public void AesDecrypt()
        {
            Assert.Equal("hello", EncryptUtils.AesDecrypt(AesHello, AesKey));
            Assert.Equal("hello", EncryptUtils.AesDecrypt(AesHello32, AesKey32));
        }

        [Fact]
        public void Des()
        {
            Assert.Equal("sxqYZRqwq+Q=", EncryptUtils.DesEncrypt("hello", "12345678"));
            Assert.Equal("hello", EncryptUtils.DesDecrypt("sxqYZRqwq+Q=", "12345678"));
        }

        [Fact]
        public void Md5()
        {
            Assert.Equal("5d41402abc4b2a76b9719d911017c592", EncryptUtils.getMd5("hello"));
        }

        [Fact]
        public void MistakesGiveEmpty()
        {
            // A five-character AES key, non-Base64 input and a four-character DES key each yield
            // an empty string instead of throwing.
            Assert.Equal("", EncryptUtils.AesEncrypt("hello", "short"));
            Assert.Equal("", EncryptUtils.AesDecrypt("not base64!", AesKey));
            Assert.Equal("", EncryptUtils.DesEncrypt("hello", "1234"));
        }
    }
}
