/*
 * Static helpers that turn UTF-8 text into Base64 ciphertext and back with AES or DES, both in CBC
 * mode with PKCS7 padding, and that produce a lowercase hex MD5 digest. Each encrypt/decrypt pair
 * builds both the key and the IV from the UTF-8 bytes of one key string, so text decrypts only
 * with the key string used to encrypt it. Every method catches any exception and returns an empty
 * string, so an empty return means failure or, for decryption, empty plaintext.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace Encrypt
{
    public class EncryptUtils
    {
        public EncryptUtils()
        {

        }

        #region AesEncrypt
        public static string AesEncrypt(string sData, string strKey)
        {
            try
            {
                byte[] strbKey = Encoding.UTF8.GetBytes(strKey);
                byte[] inputByteArray = Encoding.UTF8.GetBytes(sData);
                using var aes = new RijndaelManaged();
                // The UTF-8 byte count, not the character count, must be 16, 24 or 32, or setting
                // Key throws and the method returns empty.
                aes.Key = strbKey;
                // The IV is the first 16 key bytes; with a 32-byte key, only its first half is
                // reused as the IV.
                aes.IV = strbKey[..16];
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using var crypto = aes.CreateEncryptor();
                var encryptBytes = crypto.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                return Convert.ToBase64String(encryptBytes, 0, encryptBytes.Length);
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
        #endregion

        #region AesDecrypt
        public static string AesDecrypt(string sData, string strKey)
        { 
            try
            { 
                byte[] strbKey = Encoding.UTF8.GetBytes(strKey);
                // Non-Base64 input throws here, and a wrong key usually fails the padding check in
                // TransformFinalBlock; both end in an empty return.
                byte[] inputByteArray = Convert.FromBase64String(sData);
                using var aes = new RijndaelManaged();
                aes.Key = strbKey;
                aes.IV = strbKey[..16];
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using var crypto = aes.CreateDecryptor();
                var decryptBytes = crypto.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                return Encoding.UTF8.GetString(decryptBytes);
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
        #endregion

        #region DesEncrypt
        public static string DesEncrypt(string sData, string strKey)
        {
            try
            {
                byte[] strbKey = Encoding.UTF8.GetBytes(strKey);
                byte[] inputByteArray = Encoding.UTF8.GetBytes(sData);
                using var des = new DESCryptoServiceProvider();
                // DES needs exactly 8 key bytes, and the IV below is the same 8 bytes, so a key
                // string such as "abcdefgh" works while a 9-byte string fails.
                des.Key = strbKey;
                des.IV = strbKey;
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.PKCS7;
                using var crypto = des.CreateEncryptor();
                var encryptBytes = crypto.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                return Convert.ToBase64String(encryptBytes, 0, encryptBytes.Length);
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
        #endregion

        #region DesDecrypt
        public static string DesDecrypt(string sData, string strKey)
        {
            try
            {
                byte[] strbKey = Encoding.UTF8.GetBytes(strKey);
                // Decryption mirrors DesEncrypt, so it needs the same 8-byte key string and valid
                // Base64.
                byte[] inputByteArray = Convert.FromBase64String(sData);
                using var des = new DESCryptoServiceProvider();
                des.Key = strbKey;
                des.IV = strbKey;
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.PKCS7;
                using var crypto = des.CreateDecryptor();
                var decryptBytes = crypto.TransformFinalBlock(inputByteArray, 0, inputByteArray.Length);
                return Encoding.UTF8.GetString(decryptBytes);
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
        #endregion

        #region Md5
        public static string getMd5(string sData)
        {
            try
            {
                // A null sData makes GetBytes throw, which yields an empty string.
                var md5 = new MD5CryptoServiceProvider();  
                var Data = Encoding.UTF8.GetBytes(sData);  
                var Result = md5.ComputeHash(Data); 
                md5.Clear();
                string mi = "";
                // Each byte is written as uppercase hex and padded to two digits, so 0x0A becomes
                // "0A", not "A".
                for (int i = 0; i < Result.Length; i++)
                {
                    mi += Result[i].ToString("X").PadLeft(2, '0');
                }
                // Lowercasing the 16 digest bytes gives a 32-character hex string.
                return mi.ToLower();
            } 
            catch (Exception)
            {
            }
            return string.Empty;
        }
        #endregion
    } 
}
