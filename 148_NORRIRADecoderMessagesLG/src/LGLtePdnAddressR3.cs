using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// This class implements the NORRIRA message LG LTE PDN Address R3 and includes the decoding logic.
	/// </summary>
	[Serializable]
	[MessageAttribute((MessageIdentity)44102)]
	[ParentMessage(46150, typeof(LGLogMessage))]
	[System.ComponentModel.DisplayName("LTE PDN Address R3")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class LGLtePdnAddressR3 : LGLogMessage
	{
		private IeIPV4Address rj;
		private IeIPV4Address rk;
		private IeIPV4Address rl;
		private IeIPV6LinkLocalAddress rm;
		private IeIPV6Address rn;
		private IeIPV6Address ro;
		/// <summary>
		/// This method is used to identify the message.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLtePdnAddressR3));
		}
		/// <summary>
		/// This method creates the LGLtePdnAddressR3 message.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLtePdnAddressR3(identity, data);
		}
		/// <summary>
		/// Gets the IPv4PdnAddress
		/// </summary>
		public IeIPV4Address IPv4PdnAddress
		{
			get
			{
				return this.rj;
			}
			internal set
			{
				this.rj = value;
			}
		}
		/// <summary>
		/// Gets the IPv4PrimaryDnsAddress
		/// </summary>
		public IeIPV4Address IPv4PrimaryDnsAddress
		{
			get
			{
				return this.rk;
			}
			internal set
			{
				this.rk = value;
			}
		}
		/// <summary>
		/// Gets the IPv4SecondaryDnsAddress
		/// </summary>
		public IeIPV4Address IPv4SecondaryDnsAddress
		{
			get
			{
				return this.rl;
			}
			internal set
			{
				this.rl = value;
			}
		}
		/// <summary>
		/// Gets the IPv6LinkLocalAddress
		/// </summary>
		public IeIPV6LinkLocalAddress IPv6LinkLocalAddress
		{
			get
			{
				return this.rm;
			}
			internal set
			{
				this.rm = value;
			}
		}
		/// <summary>
		/// Gets the IPv6PrimaryDnsAddress
		/// </summary>
		public IeIPV6Address IPv6PrimaryDnsAddress
		{
			get
			{
				return this.rn;
			}
			internal set
			{
				this.rn = value;
			}
		}
		/// <summary>
		/// Gets the IPv6SecondaryDnsAddress
		/// </summary>
		public IeIPV6Address IPv6SecondaryDnsAddress
		{
			get
			{
				return this.ro;
			}
			internal set
			{
				this.ro = value;
			}
		}
		/// <summary>
		/// This is the constructor of the LGLtePdnAddressR3 class.
		/// </summary>
		protected LGLtePdnAddressR3(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		/// <summary>
		/// Contains the message decode logic.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeIPV4Address field_IPv4PdnAddress = new IeIPV4Address();
			
			field_IPv4PdnAddress.Decode(frame, cursor, context);
			
			this.IPv4PdnAddress = field_IPv4PdnAddress;
			
			IeIPV4Address field_IPv4PrimaryDnsAddress = new IeIPV4Address();
			
			field_IPv4PrimaryDnsAddress.Decode(frame, cursor, context);
			
			this.IPv4PrimaryDnsAddress = field_IPv4PrimaryDnsAddress;
			IeIPV4Address field_IPv4SecondaryDnsAddress = new IeIPV4Address();
			
			field_IPv4SecondaryDnsAddress.Decode(frame, cursor, context);
			
			this.IPv4SecondaryDnsAddress = field_IPv4SecondaryDnsAddress;
			IeIPV6LinkLocalAddress field_IPv6LinkLocalAddress = new IeIPV6LinkLocalAddress();
			
			field_IPv6LinkLocalAddress.Decode(frame, cursor, context);
			
			this.IPv6LinkLocalAddress = field_IPv6LinkLocalAddress;
			IeIPV6Address field_IPv6PrimaryDnsAddress = new IeIPV6Address();
			
			field_IPv6PrimaryDnsAddress.Decode(frame, cursor, context);
			
			this.IPv6PrimaryDnsAddress = field_IPv6PrimaryDnsAddress;
			IeIPV6Address field_IPv6SecondaryDnsAddress = new IeIPV6Address();
			
			field_IPv6SecondaryDnsAddress.Decode(frame, cursor, context);
			
			this.IPv6SecondaryDnsAddress = field_IPv6SecondaryDnsAddress;
		}
	}
}
