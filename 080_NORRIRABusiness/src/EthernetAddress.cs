using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Globalization;

namespace NORRIRA.Business
{
	/// <summary>
	/// Class <c>EthernetAddress</c> is business entity for a 48-bit MAC address
	/// as used with the Ethernet protocol.
	/// </summary>
	public sealed class EthernetAddress : BusinessEntity<EthernetAddress>, NORRIRA.DataModel.ICloneable<EthernetAddress>
	{
		#region Constants and Fields

		/// <summary>
		/// Size of an EthernetAddress instance in octets.
		/// </summary>
		private const int EthernetAddressSize = 6;

		/// <summary>
		/// The singleton invalid EthernetAddress instance.
		/// </summary>
		private static readonly EthernetAddress InvalidEthernetAddressObject = new EthernetAddress();

		/// <summary>
		/// Whether the EthernetAddress contains valid data or if it will default to an invalid value.
		/// </summary>
		private readonly bool isValid = false;

		/// <summary>
		/// The collection of values of the octets making up the represented EthernetAddress.
		/// </summary>
		private readonly byte[] macAddress = new byte[EthernetAddressSize];

		#endregion Constants and Fields

		#region Constructors and Destructors

		public EthernetAddress Clone()
		{
			return new EthernetAddress(this);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EthernetAddress"/> class. 
		/// </summary>
		/// <param name="macAddress">MAC address as an array of bytes.</param>
		public EthernetAddress(byte[] macAddress)
		{
			this.isValid = true;
			Array.Copy(
				macAddress, 0, this.macAddress, 0, Math.Min(Length, macAddress.Length));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EthernetAddress"/> class. 
		/// </summary>
		/// <param name="data">MAC address given as an array of bytes.</param>
		/// <param name="startIndex">Index to the first address octet in the collection.</param>
		public EthernetAddress(byte[] data, int startIndex)
		{
			this.isValid = true;
			Array.Copy(
				data, startIndex, this.macAddress, 0, Math.Min(Length, data.Length - startIndex));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EthernetAddress"/> class.
		/// </summary>
		/// <param name="address">
		/// MAC address given in hexadecimal form as a string, e.g. "00-24-21-15-03-7f".
		/// </param>
		public EthernetAddress(string address)
		{
			if (string.IsNullOrEmpty(address))
			{
				return;
			}

			string[] parts = address.ToUpperInvariant().Split('-');
			
			if (parts.Length != EthernetAddressSize)
			{
				return;
			}

			List<byte> bytesForAddress = new List<byte>();
			this.isValid = true;
			foreach (string part in parts)
			{
				int value;
				if (!int.TryParse(part, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
				{
					this.isValid = false;
					break;
				}

				if (value > 255)
				{
					bytesForAddress.Add(0);
					this.isValid = false;
					break;
				}

				if (value < 0)
				{
					bytesForAddress.Add(0);
					this.isValid = false;
					break;
				}

				bytesForAddress.Add((byte)value);
			}

			if (this.isValid)
			{
				byte[] bytes = bytesForAddress.ToArray();
				Array.Copy(bytes, 0, this.macAddress, 0, Math.Min(Length, bytes.Length));
			}
		}

		#endregion Constructors and Destructors

		#region Public Properties

		/// <summary>
		/// Gets a value indicating whether the EthernetAddress object is valid.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return this.isValid;
			}
		}

		#endregion Public Properties

		#region Public methods

		/// <summary>
		/// Returns the <see cref="EthernetAddress"/> value as a byte[].
		/// </summary>
		/// <returns>null or an array of bytes for the MAC address.</returns>
		public byte[] ToArray()
		{
			if (!this.isValid)
			{
				return null;
			}

			return this.macAddress;
		}

		public override int GetHashCode()
		{
			return this.macAddress[0].GetHashCode() ^
				this.macAddress[1].GetHashCode() ^
				this.macAddress[2].GetHashCode() ^
				this.macAddress[3].GetHashCode() ^
				this.macAddress[4].GetHashCode() ^
				this.macAddress[5].GetHashCode();
		}

		/// <summary>
		/// Gets the length (in octets) of the <see cref="EthernetAddress"/> value.
		/// </summary>
		public static int Length
		{
            get
            {
                return EthernetAddressSize;
            }
		}

        /// <summary>
        /// Gets the invalid value.
        /// </summary>
        /// <value>The invalid value.</value>
        public static EthernetAddress InvalidValue
        {
            get
            {
                return InvalidEthernetAddressObject;
            }
        }

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			if (!this.IsValid)
			{
				return string.Empty;
			}

			StringBuilder builder = new StringBuilder();

			bool firstTime = true;
			foreach (byte value in this.macAddress)
			{
				if (!firstTime)
				{
					builder.Append("-");
				}
				else
				{
					firstTime = false;
				}
				builder.Append(string.Format(CultureInfo.InvariantCulture, "{0:x2}", value));
			}

			return builder.ToString();
		}
		#endregion Public methods
        #region Non-Public methods

        protected override int OnCompareTo(EthernetAddress other)
        {
            int result = this.macAddress[0].CompareTo(other.macAddress[0]);

            for (int addressIndex = 1; result == 0 && addressIndex < Length; addressIndex++)
            {
                result = this.macAddress[addressIndex].CompareTo(other.macAddress[addressIndex]);
            }

            return result;
        }

		/// <summary>
		/// Initializes a new instance of the <see cref="EthernetAddress"/> class.
		/// </summary>
		private EthernetAddress()
		{
			this.isValid = false;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EthernetAddress"/> class. 
		/// </summary>
		/// <param name="source">Source.</param>
		/// <exception cref="ArgumentNullException">Throws if the parameter source is null.</exception>
		private EthernetAddress(EthernetAddress source)
		{
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			this.isValid = source.isValid;
			Array.Copy(source.macAddress, 0, this.macAddress, 0, EthernetAddressSize);
		}

		#endregion Non-Public methods
	}
}
