/*
 * Hashes a string with HMAC-MD5 under a fixed text key, then MD5-hashes that 16-byte result,
 * returning 32 uppercase hex characters.
 */
using BaseHash;
using System;
using System.Security.Cryptography;

namespace DBUtility
{
    /// <summary>
    /// 描    述:加密类
    /// </summary>
    public static class DEncrypt
    {
        #region Md5加密

        /// <summary>
        /// Md5加密
        /// </summary>
        /// <param name="input">传入字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string GetMD5Hash(this string input)
        {
            var result = string.Empty;
            try
            {
                byte[] key = new HMACMD5("d41d8cd98f00b204e9800998ecf8427e".ToByte()).ComputeHash(input.ToByte());
                // The second pass hashes the HMAC output rather than the input, so results differ
                // from a plain MD5 of the string.
                key = MD5.Create().ComputeHash(key);
                for (int i = 0; i < key.Length; i++)
                {
                    // X2 gives two digits per byte (0x0A becomes 0A), so 16 bytes yield 32
                    // characters.
                    result = string.Concat(result, key[i].ToString("X2").PadLeft(2, '0'));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }


        #endregion
    }
}
