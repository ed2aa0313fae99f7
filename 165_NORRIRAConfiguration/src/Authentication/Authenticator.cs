using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace NORRIRA.Authentication
{
	/// <summary> Encrypts and decrypts data with a symmetric algorithm. </summary>
	public class Authenticator
	{
		private readonly SymmetricAlgorithm algorithm;

		internal Authenticator(SymmetricAlgorithm algorithm)
		{
			this.algorithm = algorithm;
		}

		/// <summary> Encrypts the data. </summary>
		public byte[] Encrypt(byte[] data)
		{
			using (ICryptoTransform transform = algorithm.CreateEncryptor())
			{
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}

		/// <summary> Decrypts data made by <see cref="Encrypt"/>; throws <see cref="CryptographicException"/> when it cannot. </summary>
		public byte[] Decrypt(byte[] data)
		{
			using (ICryptoTransform transform = algorithm.CreateDecryptor())
			{
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}

	/// <summary> Creates the authenticator of a given name. </summary>
	public static class AuthenticatorFactory
	{
		private static readonly byte[] Salt = Encoding.UTF8.GetBytes("NORRIRA.Authentication");

		/// <summary> Creates the named authenticator; "TripleDES" uses a key bound to the current user on this machine. </summary>
		/// <exception cref="CryptographicException">No authenticator has that name.</exception>
		public static Authenticator CreateAuthenticator(string name)
		{
			if (name == "TripleDES")
			{
				var tripleDes = TripleDES.Create();
				using (var keySource = new Rfc2898DeriveBytes(Environment.UserName + "@" + Environment.MachineName, Salt, 1000))
				{
					tripleDes.Key = keySource.GetBytes(24);
					tripleDes.IV = keySource.GetBytes(8);
				}
				return new Authenticator(tripleDes);
			}

			throw new CryptographicException(string.Format(CultureInfo.InvariantCulture, "No authenticator named '{0}'.", name));
		}
	}
}
