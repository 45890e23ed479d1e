/*
 * String helpers for unpacking protected text: DES decryption of Base64 input, raw-deflate
 * decompression of Base64 input, plus GUID and emptiness checks. DecryptAndDecompress chains them:
 * it decrypts an embedded constant with the built-in key to obtain a second key, decrypts the
 * content with that, and inflates the result, so the decrypted text must itself be Base64 of
 * deflate data.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace BelreLin.form {
	public class SCCryptUtil {

		public static string NewGuidString() {
			return System.Guid.NewGuid().ToString().Replace("-", "");
		}

		public static bool IsEmpty(
			object content) {
			if (content == null) {
				return true;
			}
			if (content.ToString().Trim().Length == 0) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Fits a key to the cipher's length: shorter input is zero-padded, longer input is folded
		/// by XOR, so 10 bytes into 8 XORs bytes 8 and 9 onto bytes 0 and 1.
		/// </summary>
		private static byte[] ResizeKey(
			byte[] pBytes, int maxLength) {
			byte[] newKey = new byte[maxLength];
			if (pBytes.Length <= maxLength) {
				for (int i = 0; i < pBytes.Length; i++) {
					newKey[i] = pBytes[i];
				}
			} else {
				int keyIndex;
				keyIndex = 0;
				for (int i = 0; i < pBytes.Length; i++) {
					newKey[keyIndex++] ^= pBytes[i];
					if (keyIndex >= newKey.Length) {
						keyIndex = 0;
					}
				}
			}
			return newKey;
		}

		private static string Decrypt(
			string pContent, string pKey) {
			DESCryptoServiceProvider cryptProvider = new DESCryptoServiceProvider();
			byte[] initKey = System.Text.Encoding.UTF8.GetBytes(pKey);
			cryptProvider.Key = ResizeKey(initKey, cryptProvider.Key.Length);
			// The same key bytes also serve as IV, so with DES's 8-byte key and 8-byte IV both end
			// up equal.
			cryptProvider.IV = ResizeKey(initKey, cryptProvider.IV.Length);
			byte[] encByteArray = Convert.FromBase64String(pContent);
			MemoryStream ms = new MemoryStream(encByteArray);
			ICryptoTransform icryptProvider = cryptProvider.CreateDecryptor();
			CryptoStream cs = new CryptoStream(ms, icryptProvider, CryptoStreamMode.Read);
			StreamReader sr = new StreamReader(cs, System.Text.Encoding.UTF8);
			string newContent = sr.ReadToEnd();
			sr.Close();
			cs.Close();
			ms.Close();
			return newContent;
		}

		public static string Decrypt(
			string pContent) {  
			return Decrypt(pContent,
				"YOUR_DES_KEY_HERE");
		}


		public static string DecryptAndDecompress(
			string pContent) {

			return Decompress(
					Decrypt(pContent,
					Decrypt("owehSnrlMzHgqIsb4HXf13kTWI98TW0hIVGW4T7IHtuua1pE9wb5QA==")));
		}

		public static string Decompress(
			string pContent) {
			byte[] buffer = Convert.FromBase64String(pContent);
			MemoryStream ms = new MemoryStream(buffer);
			DeflateStream decompressedzipStream =
				new DeflateStream(ms,
				System.IO.Compression.CompressionMode.Decompress);
			MemoryStream decompressedFileStream = new MemoryStream();
			while (true) {
				// Copies byte by byte until ReadByte returns -1 at end of stream.
				int data = decompressedzipStream.ReadByte();
				if (data == -1) {
					break;
				}
				decompressedFileStream.WriteByte((byte)data);
			}
			decompressedFileStream.Close();
			decompressedzipStream.Close();
			ms.Close();
			// ToArray still works after Close on a MemoryStream, so the buffered bytes can be read
			// here.
			return System.Text.Encoding.UTF8.GetString(decompressedFileStream.ToArray());
		}
	}
}
