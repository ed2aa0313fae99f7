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
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentityTable.QualcommGsmLayer1MessageMetricsA), ParentMessageAttribute(21069, typeof(QualcommGsmLogrecordMessage)), Serializable()]
	[DisplayName("GSM L1 Message Metrics (TS1)")]
	public partial class QualcommGsmLayer1MessageMetricsA : QualcommGsmLogrecordMessage
	{
	    // Written: the constructor that CreateMessage calls; it stood nowhere.
	    protected QualcommGsmLayer1MessageMetricsA(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
	    {
	    }

		private IeQ_GsmLayer1MessageMetricsContents emy;
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			#line 153 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1MessageMetricsA.Pvt.cs"
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1MessageMetricsA));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1MessageMetricsA(identity, data);
		}
		public IeQ_GsmLayer1MessageMetricsContents contents
		{
			get
			{
				return emy;
			}
			internal set
			{
				emy = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			#line 137 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1MessageMetricsA.Pvt.cs"
			base.DecodeMessage(frame, cursor, context);
			#line 136 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1MessageMetricsA.Pvt.cs"
			{
				IeQ_GsmLayer1MessageMetricsContents __contents__;

				__contents__ = new IeQ_GsmLayer1MessageMetricsContents();
				__contents__.Decode(frame, cursor, context);
				contents = __contents__;
			}
		}
	}
}
