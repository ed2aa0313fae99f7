using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// IE stores connection response element information.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeConnectionResponse
	{
		private IeIPV4Address m_ipv4PdnAddress;
		/// <summary>
		/// This field represents an IPv4 PDN address that IPM assigned to the DM MAC layer.
		/// </summary>
		public IeIPV4Address IPv4PdnAddress
		{
			get
			{
				return m_ipv4PdnAddress;
			}
			internal set
			{
				m_ipv4PdnAddress = value;
			}
		}

		private IeIPV4Address m_ipv4PrimaryDnsAddress;
		/// <summary>
		/// This field represents the DNS address is assigned by IPM.
		/// </summary>
		public IeIPV4Address IPv4PrimaryDnsAddress
		{
			get
			{
				return m_ipv4PrimaryDnsAddress;
			}
			internal set
			{
				m_ipv4PrimaryDnsAddress = value;
			}
		}

		private IeIPV4Address m_ipv4SecondaryDnsAddress;
		/// <summary>
		/// This field represents secondary DNS address is assigned by IPM.
		/// </summary>
		public IeIPV4Address IPv4SecondaryDnsAddress
		{
			get
			{
				return m_ipv4SecondaryDnsAddress;
			}
			internal set
			{
				m_ipv4SecondaryDnsAddress = value;
			}
		}

		private IeIPV6LinkLocalAddress m_ipv6LinkLocalAddress;
		/// <summary>
		/// This field represents IPv6 link local address.
		/// </summary>
		public IeIPV6LinkLocalAddress IPv6LinkLocalAddress
		{
			get
			{
				return m_ipv6LinkLocalAddress;
			}
			internal set
			{
				m_ipv6LinkLocalAddress = value;
			}
		}

		private IeIPV6Address m_ipv6PrimaryDnsAddress;
		/// <summary>
		/// This field represents the DNS address that IPM assigned to the DM MAC layer.
		/// </summary>
		public IeIPV6Address IPv6PrimaryDnsAddress
		{
			get
			{
				return m_ipv6PrimaryDnsAddress;
			}
			internal set
			{
				m_ipv6PrimaryDnsAddress = value;
			}
		}

		private IeIPV6Address m_ipv6SecondaryDnsAddress;
		/// <summary>
		/// This field represents the secondary DNS address that IPM assigned to the DM MAC layer.
		/// </summary>
		public IeIPV6Address IPv6SecondaryDnsAddress
		{
			get
			{
				return m_ipv6SecondaryDnsAddress;
			}
			internal set
			{
				m_ipv6SecondaryDnsAddress = value;
			}
		}

		private Result m_result;
		/// <summary>
		/// This field represents the state of signal connection between IPM and DM MAC layer.
		/// </summary>
		public Result Result
		{
			get
			{
				return m_result;
			}
			internal set
			{
				m_result = value;
			}
		}

		/// <summary>
		/// This function decodes the IE data and stores result in properties.
		/// </summary>
		/// <param name="frame">This parameter represents the data frame which contains the IE data.</param>
		/// <param name="cursor">This parameter represents the cursor which is currently pointing to this IE.</param>
		/// <param name="context">This parameter represents the decoder context.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#region Variable Declaration
			UInt64 rawValue;
			#endregion

			IeIPV4Address IPv4PdnAddress = new IeIPV4Address();
			IPv4PdnAddress.Decode(frame, cursor, context);
			this.IPv4PdnAddress = IPv4PdnAddress;

			IeIPV4Address IPv4PrimaryDnsAddress = new IeIPV4Address();
			IPv4PrimaryDnsAddress.Decode(frame, cursor, context);
			this.IPv4PrimaryDnsAddress = IPv4PrimaryDnsAddress;

			IeIPV4Address IPv4SecondaryDnsAddress = new IeIPV4Address();
			IPv4SecondaryDnsAddress.Decode(frame, cursor, context);
			this.IPv4SecondaryDnsAddress = IPv4SecondaryDnsAddress;

			IeIPV6LinkLocalAddress IPv6LinkLocalAddress = new IeIPV6LinkLocalAddress();
			IPv6LinkLocalAddress.Decode(frame, cursor, context);
			this.IPv6LinkLocalAddress = IPv6LinkLocalAddress;

			IeIPV6Address IPv6PrimaryDnsAddress = new IeIPV6Address();
			IPv6PrimaryDnsAddress.Decode(frame, cursor, context);
			this.IPv6PrimaryDnsAddress = IPv6PrimaryDnsAddress;

			IeIPV6Address IPv6SecondaryDnsAddress = new IeIPV6Address();
			IPv6SecondaryDnsAddress.Decode(frame, cursor, context);
			this.IPv6SecondaryDnsAddress = IPv6SecondaryDnsAddress;

			rawValue = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
			this.Result = (Result)rawValue;
		}
	}
}
