/*
 * Encrypts and decrypts strings with RSA using PKCS#1 v1.5 padding, with keys passed as XML
 * strings, and generates such key pairs. Text becomes UTF-16 bytes before encryption and is
 * decoded after decryption, and ciphertext travels as Base64. The single-call methods handle one
 * RSA block, and the Section variants split data into blocks so longer text fits. Output of
 * SectionEncrypt is meant to be read by SectionDecrypt.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace BRITEVEL
{
    public static class RSACryptoProvider
    {
        /// <summary>
        /// The XML must include the private parameters, since ExportParameters(true) is called, and
        /// the ciphertext must be a single block no longer than the key size in bytes.
        /// </summary>
        public static string Decrypt(string base64code, string privateKey)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(privateKey);
            byte[] encryptedData = Convert.FromBase64String(base64code);
            byte[] decryptedData = RSADecrypt(encryptedData, rsa.ExportParameters(true), false);
            return encoding.GetString(decryptedData);
        }

        public static string SectionDecrypt(string base64code, string privateKey)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(privateKey);
            byte[] encryptedData = Convert.FromBase64String(base64code);
            // Each PKCS#1 v1.5 ciphertext block is exactly the modulus length, so a 1024-bit key
            // gives 128-byte blocks and a 384-byte input is read as three of them.
            int blockSize = rsa.KeySize / 8;
            if (encryptedData.Length <= blockSize)
            {
                byte[] decryptedData = RSADecrypt(encryptedData, rsa.ExportParameters(true), false);
                return encoding.GetString(decryptedData);
            }
            else
            {
                MemoryStream input = new MemoryStream(encryptedData);
                MemoryStream output = new MemoryStream();
                byte[] buffer = new byte[blockSize];
                int read = input.Read(buffer, 0, blockSize);
                while (read > 0)
                {
                    byte[] block = new byte[read];
                    Array.Copy(buffer, 0, block, 0, read);
                    byte[] decryptedBlock = RSADecrypt(block, rsa.ExportParameters(true), false);
                    output.Write(decryptedBlock, 0, decryptedBlock.Length);
                    read = input.Read(buffer, 0, blockSize);
                }
                // Blocks are joined as bytes before decoding, so a UTF-16 character whose two
                // bytes fell into different plaintext blocks is still decoded whole.
                return encoding.GetString(output.ToArray());
            }
        }

        /// <summary>
        /// Only short text fits here: its UTF-16 bytes must leave 11 bytes of padding room in one
        /// block, otherwise the provider throws.
        /// </summary>
        public static string Encrypt(string toEncryptString, string publicKey)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] dataToEncrypt = encoding.GetBytes(toEncryptString);
            byte[] encryptedData;
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(publicKey);
            encryptedData = RSAEncrypt(dataToEncrypt, rsa.ExportParameters(false), false);
            string result = Convert.ToBase64String(encryptedData);
            return result;
        }

        public static string SectionEncrypt(string toEncryptString, string publickKey)
        {
            string result = string.Empty;
            UnicodeEncoding encoding = new UnicodeEncoding();
            byte[] dataToEncrypt = encoding.GetBytes(toEncryptString);
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(publickKey);
            // PKCS#1 v1.5 padding takes at least 11 bytes, so a 1024-bit key holds 117 bytes per
            // block; 150 characters (300 bytes) are cut into blocks of 117, 117 and 66.
            int blockSize = rsa.KeySize / 8 - 11;
            if (dataToEncrypt.Length <= blockSize)
            {
                byte[] encryptedData = RSAEncrypt(dataToEncrypt, rsa.ExportParameters(false), false);
                result = Convert.ToBase64String(encryptedData);
                return result;
            }
            else
            {
                MemoryStream input = new MemoryStream(dataToEncrypt);
                MemoryStream output = new MemoryStream();
                byte[] buffer = new byte[blockSize];
                int read = input.Read(buffer, 0, blockSize);
                while (read > 0)
                {
                    byte[] block = new byte[read];
                    Array.Copy(buffer, 0, block, 0, read);
                    byte[] encryptedBlock = RSAEncrypt(block, rsa.ExportParameters(false), false);
                    output.Write(encryptedBlock, 0, encryptedBlock.Length);
                    read = input.Read(buffer, 0, blockSize);
                }
                // Every encrypted block is KeySize/8 bytes whatever its input length, which is
                // what lets SectionDecrypt cut the joined data back into blocks.
                result = Convert.ToBase64String(output.ToArray(), Base64FormattingOptions.None);
                return result;
            }
        }

        /// <summary>
        /// Creates a fresh key pair: index 0 holds the private XML, index 1 the public XML, and
        /// null is returned if anything throws.
        /// </summary>
        public static string[] GenerateKeys()
        {
            try
            {
                string[] keys = new string[2];
                RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
                keys[0] = rsa.ToXmlString(true);
                keys[1] = rsa.ToXmlString(false);
                return keys;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds a new provider from the given parameters on each call; passing false for
        /// DoOAEPPadding selects PKCS#1 v1.5, which the block sizes above assume.
        /// </summary>
        private static byte[] RSAEncrypt(byte[] DataToEncrypt, RSAParameters RSAKeyInfo, bool DoOAEPPadding)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(RSAKeyInfo);
            return rsa.Encrypt(DataToEncrypt, DoOAEPPadding);
        }

        /// <summary>
        /// The padding flag must match the one used for encryption, or decryption fails.
        /// </summary>
        private static byte[] RSADecrypt(byte[] DataToDecrypt, RSAParameters RSAKeyInfo, bool DoOAEPPadding)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.ImportParameters(RSAKeyInfo);
            return rsa.Decrypt(DataToDecrypt, DoOAEPPadding);
        }
    }
}
