namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.Contracts;
	using System.Diagnostics.Eventing.Reader;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// GPRS LLC PDU Report
	/// </summary>
	[ParentMessage(327681,typeof(NokiaLegacyTraceMessage))]
	[Message(MessageIdentity.GprsLlcPduReport)]
	[DisplayName("GPRS LLC PDU Report")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class NokiaGprsLlcPduSize : NokiaLegacyTraceMessage
	{
		private byte m_sapi;
		private byte m_nokiaDirection;
		private ushort m_pduSize;
		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGprsLlcPduSize));
		}

		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NokiaGprsLlcPduSize(identity, data);
		}

		/// <summary>
		/// 
		/// </summary>
		protected NokiaGprsLlcPduSize(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		/// <summary>
		/// GPRS SAPI
		/// </summary>
		public byte Sapi
		{
			get
			{
				return this.m_sapi;
			}
			internal set
			{
				this.m_sapi = value;
			}
		}
		
		/// <summary>
		/// UL or DL:
		/// UL->0x00
		/// DL->0x01
		/// Udefined->0xff
		/// ( Defined in the client )
		/// </summary>
		public byte NokiaDirection
		{
			get
			{
				return this.m_nokiaDirection;
			}
			internal set
			{
				this.m_nokiaDirection = value;
			}
		}
		
		/// <summary>
		/// PDU size
		/// </summary>
		public ushort PduSize
		{
			get
			{
				return this.m_pduSize;
			}
			internal set
			{
				this.m_pduSize = value;
			}
		}
		
		/// <summary>
		/// 
		/// </summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Sapi = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NokiaDirection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PduSize = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
		}
	}
}
