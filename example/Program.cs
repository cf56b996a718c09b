/*
 * Encrypts the first argument with AES and DES, prints each ciphertext beside its decryption, then
 * prints its MD5 hash.
 */
using System;
namespace Encrypt
{
    public class Program
    {
        // args: <text> <16-byte AES key> <8-byte DES key>
        public static void Main(string[] args)
        {
            var aes = EncryptUtils.AesEncrypt(args[0], args[1]);
            Console.WriteLine("AES: " + aes + " -> " + EncryptUtils.AesDecrypt(aes, args[1]));
            // With fewer than three arguments this line throws, after the AES line has already
            // been printed.
            var des = EncryptUtils.DesEncrypt(args[0], args[2]);
            Console.WriteLine("DES: " + des + " -> " + EncryptUtils.DesDecrypt(des, args[2]));
            Console.WriteLine("MD5: " + EncryptUtils.getMd5(args[0]));
        }
    }
}
