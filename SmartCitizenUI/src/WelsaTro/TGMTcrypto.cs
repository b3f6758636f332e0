/*
 * Encrypts and decrypts text and text files with AES-256 in CBC mode, results travelling as
 * Base64. A password becomes a 32-byte key, and block alignment is handled here: zero bytes are
 * added before encryption and trailing zeros are trimmed after decryption. The file helpers only
 * wrap the string methods, so both sides need the same password. Plain Base64 conversion and an
 * uppercase hex MD5 digest are also offered.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WelsaTro
{
    internal class TGMTcrypto
    {
        private const int AES_BLOCK_SIZE = 16;
        /// <summary>
        /// The UTF-8 bytes are cut or zero-filled to exactly 32 bytes, so the key always fits
        /// AES-256. For example, "abc" gives 3 bytes followed by 29 zeros, and a longer password
        /// keeps only its first 32 bytes.
        /// </summary>
        private static byte[] NormalizeKey(string password)
        {
            byte[] key = Encoding.UTF8.GetBytes(password);
            Array.Resize(ref key, 32);
            return key;
        }

        /// <summary>
        /// Rounds the length up to whole 16-byte blocks and leaves the tail as zeros. For example,
        /// 20 bytes become (20+15)/16*16 = 32, while 16 stays 16 and empty input stays empty.
        /// </summary>
        private static byte[] ZeroPad(byte[] data)
        {
            byte[] padded = new byte[((data.Length + AES_BLOCK_SIZE - 1) / AES_BLOCK_SIZE) * AES_BLOCK_SIZE];
            // position arrayOriginal in direccion memoria1
            // position arrayDestino in direccion memoria2
            // data.lengt cantidad bytes 
            Array.Copy(data, padded, data.Length);
            return padded;
        }

        public static string EncryptStringAES(string plainText, string password)
        {
            byte[] key = NormalizeKey(password);
            byte[] iv = new byte[AES_BLOCK_SIZE];
            byte[] data = ZeroPad(Encoding.UTF8.GetBytes(plainText));
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                // With padding disabled the cipher accepts only block-aligned input, which ZeroPad
                // provides.
                aes.Padding = PaddingMode.None;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Key = key;
                aes.IV = iv;
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipherBytes = encryptor.TransformFinalBlock(data, 0, data.Length);
                    return Convert.ToBase64String(cipherBytes);
                }
            }
        }

        public static string DecryptStringAES(string input, string password)
        {
            byte[] cipherBytes = Convert.FromBase64String(input);
            byte[] key = NormalizeKey(password);
            byte[] iv = new byte[AES_BLOCK_SIZE];
            using (Aes aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.None;
                aes.KeySize = 256;
                aes.BlockSize = 128;
                aes.Key = key;
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // With padding disabled, the decoded bytes must be a multiple of 16 long, or
                    // TransformFinalBlock throws.
                    byte[] plainPadded = decryptor.TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);
                    // Quitar ceros extras al final
                    int end = plainPadded.Length;
                    while (end > 0 && plainPadded[end - 1] == 0) end--;
                    return Encoding.UTF8.GetString(plainPadded, 0, end);
                }
            }
        }

        /// <summary>
        /// Reads the whole file as text and writes the Base64 result, which DecryptFileAES can
        /// reverse with the same password.
        /// </summary>
        public static void EncryptFileAES(string inputFile, string outputFile, string password)
        {
            string originalText = File.ReadAllText(inputFile);
            string encrypted = EncryptStringAES(originalText, password);
            File.WriteAllText(outputFile, encrypted);
        }

        public static void DecryptFileAES(string inputFile, string outputFile, string password)
        {
            string encrypted = File.ReadAllText(inputFile);
            string decrypted = DecryptStringAES(encrypted, password);
            File.WriteAllText(outputFile, decrypted);
        }

        public static string EncodeBase64(string input)
        {
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(input);
            return Convert.ToBase64String(plainTextBytes);
        }
        public static string DecodeBase64(string base64EncodedData)
        {
            var base64Bytes = Convert.FromBase64String(base64EncodedData);
            return Encoding.UTF8.GetString(base64Bytes);
        }


        public static string HashMd5(string input)
        {
            using (MD5 md5Hash = MD5.Create())
            {
                // ASCII encoding turns each non-ASCII character into '?', so such text hashes as
                // if it held '?'.
                byte[] inputBytes = Encoding.ASCII.GetBytes(input);
                byte[] hashBytes = md5Hash.ComputeHash(inputBytes);
                StringBuilder hashedString = new StringBuilder();
                // Each of the 16 digest bytes becomes two uppercase hex digits, giving a
                // 32-character string.
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    hashedString.Append(hashBytes[i].ToString("X2"));
                }
                return hashedString.ToString();
            }
        }
    }

}
