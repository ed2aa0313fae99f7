namespace NORRIRA.Configuration
{
	using System;

	/// <summary>
	/// The EncryptString attribute indicates a property should be encrypted when persisted to a settings
	/// file.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	public sealed class EncryptStringAttribute : Attribute
	{
		/// <summary>
		/// This is set only in the constructor, and the parameterless constructor passes true.
		/// </summary>
		private readonly bool encrypt;

		/// <summary>
		/// The EncryptString attribute indicates a property should be encrypted when persisted to a settings
		/// file.By default encryption is enabled.
		/// </summary>
		public EncryptStringAttribute() : this(true) { }


		/// <summary>
		/// The EncryptString attribute indicates a property should be encrypted when persisted to a settings
		/// file.
		/// </summary>
		/// <param name="encryptionEnabled">
		/// Indicates wether property should be encrypted when persisted to a settings file.
		/// </param>
		public EncryptStringAttribute(bool encryptionEnabled)
		{
			this.encrypt = encryptionEnabled;
		}

		/// <summary>
		/// Gets a value indicating whether encryption is enabled.
		/// </summary>
		/// <value>
		/// Indicates wether the property should be encrypted when persisted to a settings file. 
		/// </value>
		public bool EncryptionEnabled
		{
			get { return this.encrypt; }
		}

		/// <summary>
		/// Encrypts the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public string Encrypt(string value)
		{
			// When encryption is disabled, Encrypt and Decrypt both return the string unchanged. A
			// value must be read back through an attribute with the same setting it was written
			// with.
			if (EncryptionEnabled)
			{
				return value.Encrypt();
			}
			return value;
		}

		/// <summary>
		/// Decrypts the specified value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public string Decrypt(string value)
		{
			if (EncryptionEnabled)
			{
				return value.Decrypt();
			}
			return value;
		}
	}
}
