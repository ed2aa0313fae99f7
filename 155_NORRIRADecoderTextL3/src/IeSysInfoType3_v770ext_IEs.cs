using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType3_v770ext_IEs
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
		{
			// Choice
			// SubClause N1 = SysInfoType3-v770ext-IEs Sequence

			// N1 / deferredMeasurementControlReadingSupport
			if (ie.OptionaldeferredMeasurementControlReadingSupport != null)
			{
				formatData.BeginIE("deferredMeasurementControlReadingSupport", IeDeferredMeasurementControlReadingSupport.GetValueText(ie.OptionaldeferredMeasurementControlReadingSupport));
				IeDeferredMeasurementControlReadingSupport.FormatIE(ie.OptionaldeferredMeasurementControlReadingSupport, formatData, context);
				formatData.EndIE();
			}

			// N1 / q-QualMin-Offset
			if (ie.Optionalq_QualMin_Offset != null)
			{
				formatData.BeginIE("q-QualMin-Offset", IeQ_QualMin_Offset.GetValueText(ie.Optionalq_QualMin_Offset));
				IeQ_QualMin_Offset.FormatIE(ie.Optionalq_QualMin_Offset, formatData, context);
				formatData.EndIE();
			}

			// N1 / q-RxlevMin-Offset
			if (ie.Optionalq_RxlevMin_Offset != null)
			{
				formatData.BeginIE("q-RxlevMin-Offset", IeQ_RxlevMin_Offset.GetValueText(ie.Optionalq_RxlevMin_Offset));
				IeQ_RxlevMin_Offset.FormatIE(ie.Optionalq_RxlevMin_Offset, formatData, context);
				formatData.EndIE();
			}

			// N1 / mbsfnOnlyService
			if (ie.OptionalmbsfnOnlyService != null)
			{
				string IeTableLookup_89 = string.Empty;
				IeTableLookup_89 = string.Format("{0}", MBSFNOnlyServiceTable.Lookup(ie.OptionalmbsfnOnlyService.Value));
				formatData.AddField("mbsfnOnlyService", IeTableLookup_89);
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v770ext_IEs ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v770ext_IEs ie)
		{
			return "SysInfoType3_v770ext_IEs";
		}
	}
}
