using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	[ParentMessage(new ushort[] { 15, 5 }, typeof(QualcommDiagnosticsSubsystemResponseMessage))]
	[DisplayName("Call Origination Response (WCDMA)")]
	[Message(MessageIdentity.QUALCOMM_WCDMA_CALL_ORIGINATION_RESPONSE)]
	[MessagePath("Mode Reports;Qualcomm;WCDMA")]
	public class QualcommWcdmaCallOriginationResponse : QualcommDiagnosticsSubsystemResponseMessage
	{
		private byte m_status;

		private byte m_callId;

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) => DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaCallOriginationResponse));

		protected static Message CreateMessage(MessageIdentity identity, Frame data) => new QualcommWcdmaCallOriginationResponse(identity, data);

		protected QualcommWcdmaCallOriginationResponse(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte Status
		{
			get
			{
				return m_status;
			}
			internal set
			{
				m_status = value;
			}
		}

		public byte CallId
		{
			get
			{
				return m_callId;
			}
			internal set
			{
				m_callId = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Status = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			CallId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
}
