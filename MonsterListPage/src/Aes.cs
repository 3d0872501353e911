using System;

namespace prpg
{
	/// <summary>
	/// Wire encryption of the PrpgMessage protocol: AES (CBC, PKCS7) with a key shared by the
	/// client and the server. Each call draws a fresh random IV, which travels in front of the
	/// encrypted data.
	/// </summary>
	public static class Aes
	{
		private const int IV_SIZE = 16;

		private static readonly byte[] s_key = new byte[]
		{
			0x3a, 0x91, 0x5c, 0x07, 0xe4, 0x2b, 0x68, 0xd3, 0x1f, 0xa6, 0x74, 0x0e, 0xc9, 0x52, 0xb8, 0x35,
			0x8d, 0x16, 0xf0, 0x4b, 0x27, 0xe9, 0x63, 0xac, 0x58, 0x0d, 0x9e, 0x71, 0xc4, 0x3f, 0xb2, 0x86,
		};

		// Returns the IV (16 bytes) followed by the encrypted data.
		public static byte[] EncryptWithIV(byte[] aData)
		{
			using (System.Security.Cryptography.Aes aes = _create())
			{
				aes.GenerateIV();
				byte[] encrypted = aes.EncryptCbc(aData, aes.IV);
				byte[] result = new byte[IV_SIZE + encrypted.Length];
				Buffer.BlockCopy(aes.IV, 0, result, 0, IV_SIZE);
				Buffer.BlockCopy(encrypted, 0, result, IV_SIZE, encrypted.Length);
				return result;
			}
		}

		// Takes the first 16 bytes as the IV and decrypts the rest.
		public static byte[] DecryptWithIV(byte[] aData)
		{
			using (System.Security.Cryptography.Aes aes = _create())
			{
				return aes.DecryptCbc(new ReadOnlySpan<byte>(aData, IV_SIZE, aData.Length - IV_SIZE), new ReadOnlySpan<byte>(aData, 0, IV_SIZE));
			}
		}

		private static System.Security.Cryptography.Aes _create()
		{
			System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create();
			aes.Key = s_key;
			return aes;
		}
	}
}
