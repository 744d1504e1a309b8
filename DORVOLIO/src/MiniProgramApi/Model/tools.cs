/*
 * Provides hashing and encoding helpers for passwords and payloads. passwordhash runs a string
 * through SHA1 and returns either hex text with a fixed suffix or a C# byte-array literal.
 * DecryptStringAES encrypts and decrypts with AES in CBC mode under one fixed key and IV shared by
 * both directions, so text from EncryptByAES can be read only by DecryptByAES or by another party
 * using the same key, IV, mode and padding. str2hex turns a decimal number held in a string into
 * hexadecimal.
 */
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace MiniProgramApi.Model
{
    /// <summary>
    /// 其它方法类
    /// </summary>
    public class tools
    {
        #region 密码加密
        /// <summary>
        /// SHA1加密
        /// </summary>
        /// <param name="password"></param>
        /// <param name="direct"></param>
        /// <returns></returns>
        public static string passwordhash(string password,bool direct = true)
        {
            // With direct true the result is 40 lowercase hex characters plus the fixed suffix.
            // With direct false it is the text of a byte-array initializer.
            String returnstring = "";
            using (SHA1 sha = SHA1.Create())
            {
                byte[] result = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                // x2 pads each byte to two lowercase digits, so a byte of 10 becomes "0a" in the
                // plain form and "0x0a" in the array form.
                returnstring = direct ? string.Join("", result.Select(x => x.ToString("x2"))) + "9527==" :
                    "new byte[] { " + string.Join(",", result.Select(x => ("0x" + x.ToString("x2")))) + " } ";
               return returnstring;
            }           
        }
        /// <summary>
        /// AES加密解密方法
        /// </summary>
        public class DecryptStringAES
        {
            // 与解密端必须一致
            // key必须是16位数据长度
            private static readonly string Decrypt_Key = "YOUR_AES_KEY_16B";
            /// <summary>
            /// Each string is UTF-8 encoded. The key must come to 16, 24 or 32 bytes and the IV to
            /// exactly 16, or setting Key or IV throws.
            /// </summary>
            private static readonly string Decrypt_AES_IV = "YOUR_AES_IV_16BY";

            /// <summary>
            /// AES加密
            /// </summary>
            /// <param name="input">源数据</param>
            /// <returns></returns>
            public static string EncryptByAES(string input)
            {
                //如果传值为空, 就返回空. 正常使用是会传值的
                if (string.IsNullOrWhiteSpace(input)) return input;

                // The default block size is 128 bits, so this is standard AES.
                using (RijndaelManaged rij = new RijndaelManaged())
                {
                    rij.Mode = CipherMode.CBC;
                    rij.Padding = PaddingMode.PKCS7;
                    rij.FeedbackSize = 128;

                    rij.Key = Encoding.UTF8.GetBytes(Decrypt_Key);
                    rij.IV = Encoding.UTF8.GetBytes(Decrypt_AES_IV);

                    ICryptoTransform encryptTransform = rij.CreateEncryptor(rij.Key, rij.IV);

                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, encryptTransform, CryptoStreamMode.Write))
                        {
                            // Disposing the writer also disposes the CryptoStream, which writes
                            // the final padded block. ToArray is called only after that, so the
                            // output includes the last block.
                            using (StreamWriter sw = new StreamWriter(cs))
                            {
                                sw.Write(input);
                            }

                            var buffer = ms.ToArray();
                            // Output is padded to whole 16-byte blocks, so "hello" (5 bytes)
                            // becomes 16 bytes and 24 Base64 characters.
                            return Convert.ToBase64String(buffer);
                        }
                    }

                }

            }
            /// <summary>
            /// AES解密
            /// </summary>
            /// <param name="input">源数据</param>
            /// <returns></returns>
            public static string DecryptByAES(string input)
            {
                //如果传值为空, 就返回空. 正常使用是会传值的
                if (string.IsNullOrWhiteSpace(input)) return input;
                // 用原来的key进行转码
                var buffer = Convert.FromBase64String(input);
                // Input must be Base64. Invalid text makes FromBase64String throw before any
                // decryption starts.
                using (RijndaelManaged rij = new RijndaelManaged())
                {
                    rij.Mode = CipherMode.CBC;
                    rij.Padding = PaddingMode.PKCS7;
                    rij.FeedbackSize = 128;

                    rij.Key = Encoding.UTF8.GetBytes(Decrypt_Key);
                    rij.IV = Encoding.UTF8.GetBytes(Decrypt_AES_IV);

                    ICryptoTransform decryptTransform = rij.CreateDecryptor(rij.Key, rij.IV);

                    using (MemoryStream ms = new MemoryStream(buffer))
                    {
                        using (CryptoStream cs = new CryptoStream(ms, decryptTransform, CryptoStreamMode.Read))
                        {
                            using (StreamReader sr = new StreamReader(cs))
                            {
                                // StreamReader decodes as UTF-8 by default, which matches the
                                // StreamWriter used in EncryptByAES.
                                return sr.ReadToEnd();
                            }
                        }
                    }
                }
            }

            /// <summary>                 
            /// 字符串转16进制字符串                 
            /// </summary>                 
            /// <param name="msg">字符串文本</param>                 
            /// <param name="length">截取字符串长度,传0表示不进行截取</param>                 
            /// <returns></returns>                 
            public  static string str2hex(string msg, int length = 0)
            {
                // A length of 0 keeps the whole string. Any other length takes that many leading
                // characters, and Substring throws if the string is shorter.
                msg=length == 0 ? msg : msg.Substring(0, length);
                // The text is parsed as a decimal long, so "255" gives "ff". Non-numeric text
                // throws, and "-1" gives "ffffffffffffffff" because negative values are written in
                // two's complement.
                return Convert.ToString(Convert.ToInt64(msg), 16); 
            }

        }
        #endregion
    }
}
