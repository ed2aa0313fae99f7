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

		// Written: an authenticator whose key is not to be had (048's encryption device); it refuses every use.
		private readonly string refusal;

		internal Authenticator(string refusal)
		{
			this.refusal = refusal;
		}

		/// <summary> Encrypts the data. </summary>
		public byte[] Encrypt(byte[] data)
		{
			if (refusal != null)
			{
				throw new CryptographicException(refusal);
			}

			using (ICryptoTransform transform = algorithm.CreateEncryptor())
			{
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}

		/// <summary> Signs data (the on-device driver's challenge answer, 036): the data encrypted with this authenticator's key. </summary>
		public byte[] Sign(byte[] data)
		{
			return Encrypt(data);
		}

		/// <summary> Whether a signature is the one <see cref="Sign"/> gives for the data. </summary>
		public bool Verify(byte[] data, byte[] signature)
		{
			byte[] expected = Sign(data);
			if (signature == null || expected.Length != signature.Length)
			{
				return false;
			}

			int difference = 0;
			for (int i = 0; i < expected.Length; i++)
			{
				difference |= expected[i] ^ signature[i];
			}

			return difference == 0;
		}

		/// <summary> Decrypts data made by <see cref="Encrypt"/>; throws <see cref="CryptographicException"/> when it cannot. </summary>
		public byte[] Decrypt(byte[] data)
		{
			if (refusal != null)
			{
				throw new CryptographicException(refusal);
			}

			using (ICryptoTransform transform = algorithm.CreateDecryptor())
			{
				return transform.TransformFinalBlock(data, 0, data.Length);
			}
		}
	}

	/// <summary> Written from its caller (048): the devices a key for authentication is kept on (guess: numbered from 0). </summary>
	public enum EncryptionDeviceTypes
	{
		Software = 0,
		Dongle = 1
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

		/// <summary>
		/// Written from its caller (the EMP/MIVOTO driver, 048, signs the phone's PKI challenge with the key of this name on an
		/// encryption device). No such device is on this machine: the authenticator refuses every use
		/// (<see cref="CryptographicException"/>).
		/// </summary>
		public static Authenticator CreateAuthenticator(int encryptionDeviceType, string keyName)
		{
			return new Authenticator(string.Format(CultureInfo.InvariantCulture, "No encryption device of type {0} holds the key '{1}' on this machine.", encryptionDeviceType, keyName));
		}
	}
}
