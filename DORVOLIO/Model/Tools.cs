/*
 * Provides string helpers: a nested class turns text into Base64 AES-CBC ciphertext and back, with
 * one key and IV shared by both directions, and turns decimal digit strings into hex, while a
 * separate method hashes passwords with SHA-1. Decryption only recovers text that was encrypted
 * with the same key and IV.
 */
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using Newtonsoft.Json;
using System.Dynamic;
using Newtonsoft.Json.Linq;

namespace DORVOLIO.Model
{
    public class Tools
    {
        public class CryptAES
        {
            public static string EncryptByAES(string input)
            {
                // Null, empty or whitespace input is returned unchanged rather than encrypted.
                if (string.IsNullOrWhiteSpace(input))
                {
                    return input;
                }
                using (Aes aes = Aes.Create())
                {
                    aes.Mode = CipherMode.CBC;
                    aes.Padding = PaddingMode.PKCS7;
                    aes.FeedbackSize = 128;
                    // Key and IV bytes are the UTF-8 encoding of the fields, so those strings must
                    // encode to valid AES lengths or these setters throw.
                    aes.Key = Encoding.UTF8.GetBytes(Decrypt_Key);
                    aes.IV = Encoding.UTF8.GetBytes(Decrypt_AES_IV);
                    ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);
                    using (var streamWriter = new MemoryStream())
                    {
                        using (var cryptoStream = new CryptoStream(streamWriter, encryptor, CryptoStreamMode.Write))
                        {
                            using (var sw = new StreamWriter(cryptoStream))
                            {
                                sw.Write(input);
                            }

                            // The buffer is read only after the writer's using block has ended,
                            // because disposing the writer flushes the final padded block into the
                            // memory stream.
                            var buffer = streamWriter.ToArray();
                            return Convert.ToBase64String(buffer);
                        }
                    }
                }
            }

            private static readonly string Decrypt_Key = "REPLACE_KEY_0016";

            public static string DecryptByAES(string input)
            {
                // Any failure, such as invalid Base64, a wrong key or bad padding, is caught and
                // yields null instead of throwing.
                try
                {
                    if (string.IsNullOrWhiteSpace(input))
                    {
                        return input;
                    }
                    byte[] cipherBytes = Convert.FromBase64String(input);
                    using (Aes aes = Aes.Create())
                    {
                        aes.Mode = CipherMode.CBC;
                        aes.Padding = PaddingMode.PKCS7;
                        aes.FeedbackSize = 128;
                        aes.Key = Encoding.UTF8.GetBytes(Decrypt_Key);
                        aes.IV = Encoding.UTF8.GetBytes(Decrypt_AES_IV);
                        ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                        using (var streamReader = new MemoryStream(cipherBytes))
                        {
                            using (var cryptoStream = new CryptoStream(streamReader, decryptor, CryptoStreamMode.Read))
                            {
                                using (var sr = new StreamReader(cryptoStream))
                                {
                                    return sr.ReadToEnd();
                                }
                            }
                        }
                    }                    
                }
                catch
                {
                    return null;
                }
            }

            public static string Str2hex(string msg, int length = 0)
            {
                // A length of 0 uses the whole string; otherwise only the first length characters
                // are used, e.g. ("2550", 3) parses 255 and returns "ff".
                msg = length == 0 ? msg : msg.Substring(0, length);
                long l = Convert.ToInt64(msg);
                return Convert.ToString(l, 16);
            }

            private static readonly string Decrypt_AES_IV = "REPLACE_IV_00016";
        }

               
        /// <summary>
        /// SHA-1 of the UTF-8 bytes; direct gives 40 lowercase hex digits plus a fixed suffix,
        /// otherwise C# array-literal text such as "0x0a,..." for the same bytes.
        /// </summary>
        public static string passwordhash(string password, bool direct = true)
        {
            String pass = null;
            using (SHA1 sha = SHA1.Create())
            {
                // hash is 20 bytes for this
                byte[] password_hash = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                pass = (direct) ? string.Join("", password_hash.Select(x => x.ToString("x2")).ToArray())+"9527==" : "new byte[] { " + string.Join(",", password_hash.Select(x => "0x" + x.ToString("x2")).ToArray()) + " } ";
            }
            return pass;
        }

    }
}
