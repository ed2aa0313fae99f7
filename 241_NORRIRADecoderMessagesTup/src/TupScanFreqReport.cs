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


	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentity.TupScanFreqReport)]		// ID = 33025
	[ParentMessageAttribute(513, typeof(TupMessage))]
	[MessagePathAttribute(@"Debug;Sony Calvalin;TUP")]
	[DisplayName("Scan Frequency Report")]
	[Serializable()]
	public class TupScanFreqReport : TupMessage {
		private IeTupScanFreqReportContents  m_contents;

		public override bool Internal {
			get {
				return true;
			}
		}
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupScanFreqReport));
		}
		protected static new Message CreateMessage
			(MessageIdentity identity, Frame data)
		{
			return (new TupScanFreqReport(identity, data));
		}
		protected TupScanFreqReport
			(MessageIdentity identity, Frame data):
				base(identity, data) {
		}

		public IeTupScanFreqReportContents contents {
			get {
				return m_contents;
			}
			internal set {
				m_contents = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame,
			Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			IeTupScanFreqReportContents c = new IeTupScanFreqReportContents();
			c.Decode(frame, cursor, context);
			this.contents = c;
		}
	}
}
