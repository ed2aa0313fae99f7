using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellDCH_ReportCriteria_LCR_r4
	{
		public byte _choice_2
		{
			get;
			internal set;
		}

		public IeIntraFreqReportingCriteria_LCR_r4 OptionalintraFreqReportingCriteria
		{
			get;
			internal set;
		}

		public IePeriodicalReportingCriteria OptionalperiodicalReportingCriteria
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (this._choice_2)
			{
			case 0:
			{
				IeIntraFreqReportingCriteria_LCR_r4 optionalintraFreqReportingCriteria = new IeIntraFreqReportingCriteria_LCR_r4();
				optionalintraFreqReportingCriteria.Decode(frame, cursor, context);
				this.OptionalintraFreqReportingCriteria = optionalintraFreqReportingCriteria;
				break;
			}
			case 1:
			{
				IePeriodicalReportingCriteria optionalperiodicalReportingCriteria = new IePeriodicalReportingCriteria();
				optionalperiodicalReportingCriteria.Decode(frame, cursor, context);
				this.OptionalperiodicalReportingCriteria = optionalperiodicalReportingCriteria;
				break;
			}
			default:
			{
				return;
			}
			}
		}
	}
}
