namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.DM_CHANGE_UPDATE_PERIOD_REQUEST)]
	[DisplayName("DM Change Update Period Request")]
	[ParentMessage(new byte[] { 0, 0x6 }, typeof(QuavilorMessage))]
	public class QuavilorDmChangeUpdatePeriodRequest : QuavilorMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorDmChangeUpdatePeriodRequest));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorDmChangeUpdatePeriodRequest(identity, data);
		}

		protected QuavilorDmChangeUpdatePeriodRequest(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		private IeTimestamp m_timestamp;

		public IeTimestamp timestamp
		{
			get
			{
				return m_timestamp;
			}
			internal set
			{
				m_timestamp = value;
			}
		}

		private UpdatePeriod m_updatePeriod;

		public UpdatePeriod updatePeriod
		{
			get
			{
				return m_updatePeriod;
			}
			internal set
			{
				m_updatePeriod = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp its = new IeTimestamp();
			its.Decode(frame, cursor, context);
			timestamp = its;
			updatePeriod = (UpdatePeriod)frame.Data.ToUInt32BigEndian(cursor, 8);
		}
	}
}
