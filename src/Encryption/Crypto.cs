using System;
using System.Security.Cryptography;
using System.Text;

namespace Encryption
{
    /// <summary>
    /// Mã hóa / giải mã hai chiều các chuỗi cấu hình (chuỗi kết nối trong config.xml, các giá trị cấu hình).
    /// TripleDES, kết quả ghi dưới dạng Base64.
    /// </summary>
    public static class Crypto
    {
        private const string PassPhrase = "TVAMS.Encryption.Crypto";

        private static TripleDESCryptoServiceProvider CreateProvider()
        {
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                des.Key = md5.ComputeHash(Encoding.UTF8.GetBytes(PassPhrase));
            }
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.PKCS7;
            return des;
        }

        public static string ActionEncrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (TripleDESCryptoServiceProvider des = CreateProvider())
            {
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }

        public static string ActionDecrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text);
            using (TripleDESCryptoServiceProvider des = CreateProvider())
            {
                return Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
