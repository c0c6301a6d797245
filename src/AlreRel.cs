/*
 * Computes SHA-1 or MD5 digests of a file's whole contents and returns them as uppercase
 * hexadecimal strings with no separators. Both public hash methods open the file read-only through
 * GetFileStream, hash the stream, close it and format the bytes. If any exception occurs, an error
 * dialog is shown and the empty initial string is returned.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;

namespace AlreRel
{
	public sealed class DTHasher
	{
		private DTHasher(){}

		private static byte[] ConvertStringToByteArray(string data)
		{
			UnicodeEncoding encoding = new UnicodeEncoding();
			return encoding.GetBytes(data);
		}

		private static FileStream GetFileStream(string pathName)
		{
			// FileShare.ReadWrite lets the file be hashed even while another process has it open
			// for writing.
			FileStream fileStream = new FileStream(pathName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

			return fileStream;
		}

		public static string GetSHA1Hash(string pathName)
		{
			string hashValue = "";
			byte[] arrbytHashValue;
			FileStream fileStream = null;
			SHA1CryptoServiceProvider SHA1Hasher = new SHA1CryptoServiceProvider();

			try
			{
				fileStream = GetFileStream(pathName);

				arrbytHashValue = SHA1Hasher.ComputeHash(fileStream);
				fileStream.Close();

				// BitConverter yields pairs like "3F-A0"; stripping dashes turns SHA-1's 20 bytes
				// into 40 characters.
				hashValue = BitConverter.ToString(arrbytHashValue).Replace("-", "");
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message,"Error!",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
			}

			return hashValue;
		}

		public static string GetMD5Hash(string pathName)
		{
			string hashValue = "";
			byte[] arrbytHashValue;
			FileStream fileStream = null;

			MD5CryptoServiceProvider MD5Hasher = new MD5CryptoServiceProvider();

			try
			{
				fileStream = GetFileStream(pathName);

				arrbytHashValue = MD5Hasher.ComputeHash(fileStream);
				fileStream.Close();

				// MD5's 16 bytes become 32 hexadecimal characters.
				hashValue = BitConverter.ToString(arrbytHashValue).Replace("-", "");
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message,"Error!",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1);
			}

			return hashValue;
		}
	}
}
