using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentityTable.QualcommGsmLayer1MessageMetricsD), ParentMessageAttribute(21072, typeof(QualcommGsmLogrecordMessage)), Serializable()]
	[DisplayName("GSM L1 Message Metrics (TS4)")]
	public class QualcommGsmLayer1MessageMetricsD : QualcommGsmLogrecordMessage
	{
		private IeQ_GsmLayer1MessageMetricsContents emp;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			#line 153 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1MessageMetricsD.Pvt.cs"
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1MessageMetricsD));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1MessageMetricsD(identity, data);
		}
		protected QualcommGsmLayer1MessageMetricsD(MessageIdentity identity, Frame data)
			: base(identity, data) {}
		
		public IeQ_GsmLayer1MessageMetricsContents contents
		{
			get
			{
				return emp;
			}
			internal set
			{
				emp = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#line 138 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1MessageMetricsD.Pvt.cs"
			base.DecodeMessage(frame, cursor, context);
			#line 137 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1MessageMetricsD.Pvt.cs"
			{
				IeQ_GsmLayer1MessageMetricsContents __contents__;

				__contents__ = new IeQ_GsmLayer1MessageMetricsContents();
				__contents__.Decode(frame, cursor, context);
				contents = __contents__;
			}
		}
	}
}
