using System;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.Core.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// NET_GSM_ENCRYPTION_CAPABILITY_SET_REQ
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	[ParentMessage(new byte[] {0x08, 0x05}, typeof(GsmIframe))]
	[Message((MessageIdentity)(41608))]
	[DisplayName("NET_GSM_ENCRYPTION_CAPABILITY_SET_REQ")]
	public class NetGsmEncryptionCapabilitySetReq : GsmIframe
	{
		#region Class Members
		private byte m_mod;
		private byte m_a5_7;
		private byte m_a5_6;
		private byte m_a5_5;
		private byte m_a5_4;
		private byte m_a5_3;
		private byte m_a5_2;
		private byte m_a5_1;
		#endregion

		#region Message Identification
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmEncryptionCapabilitySetReq));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NetGsmEncryptionCapabilitySetReq(identity, data);
		}

		#endregion
		#region Constructors And Destructor

		protected NetGsmEncryptionCapabilitySetReq(MessageIdentity identity, Frame data) : base(identity, data)
		{
			//Reserved
		}

		#endregion
		#region Internal Members

		/// <summary>
		/// Enable EC mode
		/// </summary>
		[DisplayName("Mod")]
		public byte Mod
		{
			get
			{
				return m_mod;
			}
			// lint-- e715
			internal set
			{
				m_mod = value;
			}
		}

		/// <summary>
		/// A5_7
		/// </summary>
		[DisplayName("A5_7")]
		public byte A5_7
		{
			get
			{
				return m_a5_7;
			}
			// lint-- e715
			internal set
			{
				m_a5_7 = value;
			}
		}

		/// <summary>
		/// A5_6
		/// </summary>
		[DisplayName("A5_6")]
		public byte A5_6
		{
			get
			{
				return m_a5_6;
			}
			// lint-- e715
			internal set
			{
				m_a5_6 = value;
			}
		}

		/// <summary>
		/// A5_5
		/// </summary>
		[DisplayName("A5_5")]
		public byte A5_5
		{
			get
			{
				return m_a5_5;
			}
			// lint-- e715
			internal set
			{
				m_a5_5 = value;
			}
		}

		/// <summary>
		/// A5_4
		/// </summary>
		[DisplayName("A5_4")]
		public byte A5_4
		{
			get
			{
				return m_a5_4;
			}
			// lint-- e715
			internal set
			{
				m_a5_4 = value;
			}
		}

		/// <summary>
		/// A5_3
		/// </summary>
		[DisplayName("A5_3")]
		public byte A5_3
		{
			get
			{
				return m_a5_3;
			}
			// lint-- e715
			internal set
			{
				m_a5_3 = value;
			}
		}

		/// <summary>
		/// A5_2
		/// </summary>
		[DisplayName("A5_2")]
		public byte A5_2
		{
			get
			{
				return m_a5_2;
			}
			// lint-- e715
			internal set
			{
				m_a5_2 = value;
			}
		}

		/// <summary>
		/// A5_1
		/// </summary>
		[DisplayName("A5_1")]
		public byte A5_1
		{
			get
			{
				return m_a5_1;
			}
			// lint-- e715
			internal set
			{
				m_a5_1 = value;
			}
		}
		#endregion


		#region IDecoderDelegate Implementation

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			/// <summary>
			/// Decodes the GSMIframe object
			/// </summary>
			base.DecodeMessage(frame, cursor, context);

			Mod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			A5_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
		#endregion
	} //end of class NetGsmEncryptionCapabilitySetReq
} 
