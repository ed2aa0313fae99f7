using System;
using NORRIRA.Authentication;
using System.Security.Cryptography;
using System.Text;

namespace NORRIRA.Configuration
{
	/// <summary> Extensions of <see cref="System.String"/> class. </summary>
	public static class StringExtensions
	{
		/// <summary> Encrypt <see cref="System.String"/>. </summary>
		/// <param name="value"> The value. </param>
		/// <returns> The Base64-encoded encrypted <see cref="System.String"/> or the input value when encryption fails. </returns>
		public static string Encrypt(this string value)
		{
			UnicodeEncoding encoder = new UnicodeEncoding();
			byte[] buffer = encoder.GetBytes(value);

			byte[] returnBuffer;
			try
			{
				Authenticator authenticator = AuthenticatorFactory.CreateAuthenticator("TripleDES");
				returnBuffer = authenticator.Encrypt(buffer);
			}
			catch (CryptographicException)
			{
				return value;
			}

			return Convert.ToBase64String(returnBuffer ?? buffer);
		}

		/// <summary> Decrypt <see cref="System.String"/>. </summary>
		/// <param name="value"> The value. </param>
		/// <returns> The decrypted <see cref="System.String"/> or the input value when decryption fails. </returns>
		public static string Decrypt(this string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return value;
			}

			byte[] buffer = null;
			try
			{
				buffer = Convert.FromBase64String(value);
			}
			catch (FormatException)
			{
				return value;
			}

			byte[] returnBuffer;
			try
			{
				Authenticator authenticator = AuthenticatorFactory.CreateAuthenticator("TripleDES");
				returnBuffer = authenticator.Decrypt(buffer);
			}
			catch (CryptographicException)
			{
				return value;
			}

			if (returnBuffer == null)
			{
				return value;
			}

			UnicodeEncoding encoder = new UnicodeEncoding();
			return encoder.GetString(returnBuffer);
		}
	}
}
