using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace TVAMS.Security
{
	/// <summary>
	/// Encrypter: mã hoá và giải mã thông tin
	/// </summary>
	/// <remarks>
	/// Mã hoá (Encrypt) và giải mã (Decrypt) dùng phương thức mã hoá khoá bất đối xứng.
	/// </remarks>
	internal class Encrypter
	{
		#region ---Member Variables---
		//Thư viện .NET chỉ cho phép xuất/nhập file khoá bất đối xứng
		//thông qua file XML, lên cần thiết phải tạo ra các file này.
		//Các đối tượng khác trong hệ thống có thể sử dụng key trong file,
		//nhưng không thể sửa nội dung của file.
		private static string publicKeyFileName;
		private static string privateKeyFileName;
		private static RSACryptoServiceProvider rsa;
		private const int PROV_RSA_FULL = 1;
		#endregion


		// ---
		public static string Hash(string textToHash)
		{
			// Step 1: Create hash generator
			MD5 myHashService = new MD5CryptoServiceProvider(); 
			// Step 2: Generate the hash of the string
			byte[] dataToHash = Encoding.UTF8.GetBytes(textToHash);
			// MD5 always gives 16 bytes, so the Base64 result is always 24 characters ending in
			// "==". Equal inputs give equal output.
			byte[] hashValue = myHashService.ComputeHash(dataToHash);
			// Step 3: COnvert the hash to a string, using Base64 encoding
			return Convert.ToBase64String(hashValue);
		}
		// ---
		public static void AssignParameter()
		{
			// Every call replaces the shared rsa instance. The named container in the machine key
			// store is reopened, not created anew, on each call.
			CspParameters cspParams = new 
				CspParameters((int)PROV_RSA_FULL);
			cspParams.KeyContainerName = "SpiderContainer";
			cspParams.Flags = CspProviderFlags.UseMachineKeyStore;
			// Use the Strong Cryptographic Provider.
			cspParams.ProviderName = "Microsoft Strong Cryptographic Provider";  
			rsa = new RSACryptoServiceProvider(cspParams);

		}
		/// <summary>
		/// Giải mã dữ liệu
		/// </summary>
		/// <param name="data2Decrypt">dữ liệu cần giải mã</param>
		/// <returns>dữ liệu đã được giải mã</returns>
		public static String DecryptData(String data2Decrypt)
		{
            //Assign Parameters for private key and public key
            AssignParameter();

            //Decrypt the data:
            Byte[] decryptData =
                Convert.FromBase64String(data2Decrypt);

            //Read the private key from file:
            StreamReader sr = new StreamReader(
                privateKeyFileName);
            string key = sr.ReadToEnd();
            // The XML key read from the file replaces the key the container loaded. Decrypt below
            // uses PKCS#1 v1.5 padding (fOAEP false), so the data must have been encrypted with
            // the same padding.
            rsa.FromXmlString(key);
            sr.Close();

            //Decrypt the buffer
            Byte[] result = rsa.Decrypt(decryptData, false);
            // The plaintext is decoded as UTF-8, so it must have been UTF-8 bytes before
            // encryption.
            return Encoding.UTF8.GetString(result);
		}

	} // Encrypter
}
