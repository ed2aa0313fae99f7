namespace NORRIRA.Decoder.Messages.Tup {
	using NORRIRA.Core;
	using System;
	using NORRIRA.DataModel;
	using  NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using  NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.CodeDom.Compiler;


	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.TupDataProtocolReportL2RDl)]		// ID = 32831
	[ParentMessageAttribute(319, typeof(TupMessage))]
	[MessagePathAttribute(@"Debug;Sony Calvalin;TUP")]
	[DisplayName("Data Protocol Report L2R DL")]
	[Serializable()]
	public class TupDataProtocolReportL2RDl : TupMessage {
		private IeTupDataProtocolReport  m_data;

		public override bool Internal {
			get {
				return true;
			}
		}
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportL2RDl));
		}
		protected static new Message CreateMessage
			(MessageIdentity identity, Frame data)
		{
			return (new TupDataProtocolReportL2RDl(identity, data));
		}
		protected TupDataProtocolReportL2RDl
			(MessageIdentity identity, Frame data):
				base(identity, data) {
		}

		public IeTupDataProtocolReport data {
			get {
				return m_data;
			}
			internal set {
				m_data = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame,
			Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeTupDataProtocolReport d = new IeTupDataProtocolReport();
			d.Decode(frame, cursor, context);
			this.data = d;
		}
	}
}
