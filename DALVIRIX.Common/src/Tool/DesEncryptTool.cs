using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DALVIRIX.Common.Tool
{
    /// <summary>
    /// Decrypts the DES-encrypted values of the program's own config files.
    /// </summary>
    public static class DesEncryptTool
    {
        /// <summary>
        /// Base64 text decrypted with DES-CBC, key and IV from DalvirixConstant. Empty in gives
        /// empty out, so the caller raises its config error.
        /// </summary>
        public static string DecryptAppConfigValue(string encryptedValue)
        {
            if (string.IsNullOrEmpty(encryptedValue))
            {
                return string.Empty;
            }

            using (var des = new DESCryptoServiceProvider())
            using (var decryptor = des.CreateDecryptor(
                Encoding.UTF8.GetBytes(DalvirixConstant.OriginalDesEncryptKey),
                Encoding.UTF8.GetBytes(DalvirixConstant.OriginalDesEncryptIv)))
            using (var stream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(stream, decryptor, CryptoStreamMode.Write))
                {
                    var bytes = Convert.FromBase64String(encryptedValue);
                    cryptoStream.Write(bytes, 0, bytes.Length);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
