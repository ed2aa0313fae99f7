using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;

/* BEGIN: AssociatedReal=$Source$ */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeUePdpInfoIpInfo
	{
		#region Constructs
		public IeUePdpInfoIpInfo()
		{
		}
		#endregion

		#region Public Properties
		public IpAddressType IpAddressType
		{
			get
			{
				return this.m_ipAddressType;
			}
			internal set
			{
				this.m_ipAddressType = value;
			}
		}

		public IeIPV4Address OptionalIPv4Address
		{
			get
			{
				return this.m_optionalIPv4Address;
			}
			internal set
			{
				this.m_optionalIPv4Address = value;
			}
		}

		public IeIPV6Address OptionalIPv6Address
		{
			get
			{
				return this.m_optionalIPv6Address;
			}
			internal set
			{
				this.m_optionalIPv6Address = value;
			}
		}

		#endregion
		
		#region Private Properties
		private IpAddressType m_ipAddressType;
		private IeIPV4Address m_optionalIPv4Address;
		private IeIPV6Address m_optionalIPv6Address;
		#endregion

		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            cursor.PushBitLimit(6 * 4 * 8);
			try
			{
				IpAddressType value = (IpAddressType)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
				this.IpAddressType = value;

				cursor.Move(6 * 4);
				if (this.IpAddressType == IpAddressType.IPv6)
				{
					cursor.Move(4 * 8);
				}
				else
				{
					var ipv4 = new IeIPV4Address();
					ipv4.Decode(frame, cursor, context);
					this.OptionalIPv4Address = ipv4;
				}

				if (this.IpAddressType == IpAddressType.IPv4)
				{
					cursor.Move(8 * 4 * 4);
				}
				else
				{
					var ipv6 = new IeIPV6Address();
					ipv6.Decode(frame, cursor, context);
					this.OptionalIPv6Address = ipv6;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
		#endregion
	}
}
/* END: AssociatedReal=$Source$ */
