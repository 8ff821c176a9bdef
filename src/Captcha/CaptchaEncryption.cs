/*
 * Turns strings into base64 text that only this running application can read back, and detects any
 * change to that text. Encrypt writes a fresh random IV, the AES cipher text and an HMAC-SHA256 of
 * those two; Decrypt checks that HMAC before it decrypts anything. Both keys are random and are
 * made when the class is first used, so text from before a restart, or from another server,
 * decrypts to null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Subkismet.Captcha
{
    /// <summary>
    /// Encrypts the captcha data that goes to the browser, under keys the process makes once.
    /// A string that was altered, or that these keys did not make, decrypts to null.
    /// </summary>
    internal static class CaptchaEncryption
    {
        private static readonly byte[] cipherKey = NewKey(32);
        private static readonly byte[] signatureKey = NewKey(32);

        private static byte[] NewKey(int length)
        {
            byte[] key = new byte[length];
            using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
            {
                generator.GetBytes(key);
            }
            return key;
        }

        public static string Encrypt(string plainText)
        {
            using (Aes aes = Aes.Create())
            using (MemoryStream output = new MemoryStream())
            {
                aes.Key = cipherKey;
                aes.GenerateIV();
                // The IV goes first in the output so that Decrypt can read it back and the
                // signature covers it.
                output.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] plain = Encoding.UTF8.GetBytes(plainText);
                    crypto.Write(plain, 0, plain.Length);
                }
                // The CryptoStream was disposed above, which writes the last padded block; reading
                // the array before that would lose the block. ToArray still works after the stream
                // is closed.
                byte[] cipher = output.ToArray();
                byte[] signature = Sign(cipher);
                byte[] result = new byte[cipher.Length + signature.Length];
                Buffer.BlockCopy(cipher, 0, result, 0, cipher.Length);
                Buffer.BlockCopy(signature, 0, result, cipher.Length, signature.Length);
                return Convert.ToBase64String(result);
            }
        }

        public static string Decrypt(string encrypted)
        {
            if (string.IsNullOrEmpty(encrypted))
            {
                return null;
            }
            byte[] data;
            try
            {
                data = Convert.FromBase64String(encrypted);
            }
            catch (FormatException)
            {
                return null;
            }
            const int signatureLength = 32, ivLength = 16;
            // The data must be at least 64 bytes: a 16-byte IV, one 16-byte AES block and the
            // 32-byte signature.
            if (data.Length < ivLength + 16 + signatureLength)
            {
                return null;
            }
            byte[] cipher = new byte[data.Length - signatureLength];
            Buffer.BlockCopy(data, 0, cipher, 0, cipher.Length);
            byte[] signature = Sign(cipher);
            // Every byte is compared with no early exit, so the time taken doesn't depend on where
            // the first difference lies.
            int difference = 0;
            for (int i = 0; i < signatureLength; i++)
            {
                difference |= signature[i] ^ data[cipher.Length + i];
            }
            if (difference != 0)
            {
                return null;
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = cipherKey;
                byte[] iv = new byte[ivLength];
                Buffer.BlockCopy(cipher, 0, iv, 0, ivLength);
                aes.IV = iv;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                {
                    // Decryption starts after the IV, which the signature covered but which is not
                    // part of the cipher text.
                    byte[] plain = decryptor.TransformFinalBlock(cipher, ivLength, cipher.Length - ivLength);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static byte[] Sign(byte[] data)
        {
            using (HMACSHA256 hmac = new HMACSHA256(signatureKey))
            {
                return hmac.ComputeHash(data);
            }
        }
    }
}
