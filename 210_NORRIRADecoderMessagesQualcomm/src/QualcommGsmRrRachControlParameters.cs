using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm 
{
	[Message(MessageIdentity.QualcommGsmRrRachControlParameters)]
	[ParentMessage(20785, typeof(QualcommGsmLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM RR RACH control parameters")]
	[Serializable]
	public class QualcommGsmRrRachControlParameters : QualcommGsmLogrecordMessage
	{
		#region Fields

		private Byte m_MAX_RETRANS;
		private Byte m_TX_INTEGER;
		private Byte m_REESTABLISHMENT_ALLOWED;
		private Byte m_CELL_BAR_ACCESS;
		private UInt16 m_ACCESS_CONTROL_CLASS;

		#endregion

		#region Properties

		public Byte MAX_RETRANS 
		{
			get { return m_MAX_RETRANS; }
			internal set { m_MAX_RETRANS = value; }
		}

		public Byte TX_INTEGER 
		{
			get { return m_TX_INTEGER; }
			internal set { m_TX_INTEGER = value; }
		}

		public Byte REESTABLISHMENT_ALLOWED 
		{
			get { return m_REESTABLISHMENT_ALLOWED; }
			internal set { m_REESTABLISHMENT_ALLOWED = value; }
		}

		public Byte CELL_BAR_ACCESS 
		{
			get { return m_CELL_BAR_ACCESS; }
			internal set { m_CELL_BAR_ACCESS = value; }
		}

		public UInt16 ACCESS_CONTROL_CLASS 
		{
			get { return m_ACCESS_CONTROL_CLASS; }
			internal set { m_ACCESS_CONTROL_CLASS = value; }
		}

		#endregion

		#region Methods

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmRrRachControlParameters));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmRrRachControlParameters(identity, data);
		}

		protected QualcommGsmRrRachControlParameters(MessageIdentity identity, Frame data) : base(identity, data)
		{}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.MAX_RETRANS = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8 bits : 0-255
			this.TX_INTEGER = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8 bits : 0-255
			this.REESTABLISHMENT_ALLOWED = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8 bits : 0-255
			this.CELL_BAR_ACCESS = DataBitConverter.ToByteBigEndian(frame.Data, cursor); // 8 bits : 0-255
			this.ACCESS_CONTROL_CLASS = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor); // 16 bits : 0-65535
		}

		#endregion
	}
}
