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
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), MessageAttribute(MessageIdentityTable.QualcommGsmLayer1EsaicDataMetrics), ParentMessageAttribute(20626, typeof(QualcommGsmLogrecordMessage)), Serializable()]
	[DisplayName("GSM Layer 1 ESAIC Data Metrics")]
	[MessagePath("Debug;Qualcomm")]
	public class QualcommGsmLayer1EsaicDataMetrics : QualcommGsmLogrecordMessage
	{
		private uint emu;
		private ushort emv;
		private ushort emw;
		private IesaicParameters emx;
		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			#line 159 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommGsmLayer1EsaicDataMetrics));
		}
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommGsmLayer1EsaicDataMetrics(identity, data);
		}
		protected QualcommGsmLayer1EsaicDataMetrics(MessageIdentity identity, Frame data)
			: base(identity, data) {}
		
		public uint FN
		{
			get
			{
				return emu;
			}
			internal set
			{
				emu = value;
			}
		}
		public ushort TN
		{
			get
			{
				return emv;
			}
			internal set
			{
				emv = value;
			}
		}
		public ushort num_zero_soft_decisions
		{
			get
			{
				return emw;
			}
			internal set
			{
				emw = value;
			}
		}
		public IesaicParameters parameters
		{
			get
			{
				return emx;
			}
			internal set
			{
				emx = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			#line 148 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			#line 147 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			FN = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			#line 149 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			TN = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			#line 150 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			num_zero_soft_decisions = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			#line 152 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			#line 151 "NORRIRA_Automation/EMP Messages/Decoder/NORRIRA.DecoderMessages/Qualcomm/QualcommGsmLayer1EsaicDataMetrics.Pvt.cs"
			{
				IesaicParameters __parameters__;

				__parameters__ = new IesaicParameters();
				__parameters__.Decode(frame, cursor, context);
				parameters = __parameters__;
			}
		}
	}
}
