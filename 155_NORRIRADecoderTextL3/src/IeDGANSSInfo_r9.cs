using System.CodeDom.Compiler;
using EMP = NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDGANSSInfo_r9
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_r9 ie, EMP.FormatData formatData, EMP.TextDecoderContext context)
		{


			//GANSS_Signal_Id  optional
			if (ie.OptionalganssSignalId != null)
			{
				formatData.BeginIE("ganssSignalId",IeGANSS_Signal_Id.GetValueText(ie.OptionalganssSignalId));
				IeGANSS_Signal_Id.FormatIE(ie.OptionalganssSignalId, formatData, context);
				formatData.EndIE();
			}


			//ENUMERATED
			string ganssStatusHealth = string.Empty;
			ganssStatusHealth = string.Format(@"{0}", Tables.GANSS_Status_HealthTable.Lookup(ie.ganssStatusHealth));
			formatData.AddField("ganssStatusHealth", ganssStatusHealth);


			//DGANSSSignalInformationList_r9  optional
			if (ie.OptionaldgansssignalInformationList != null)
			{
				formatData.BeginIE("dgansssignalInformationList",IeDGANSSSignalInformationList_r9.GetValueText(ie.OptionaldgansssignalInformationList));
				IeDGANSSSignalInformationList_r9.FormatIE(ie.OptionaldgansssignalInformationList, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_r9 ie)
		{
			string nRes = string.Empty;
			return nRes;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSInfo_r9 ie)
		{
			return "DGANSSInfo_r9";
		}
	} // class
} // namespace
