using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSysInfoType19_v920ext
	{

		/// <summary>
		/// Outputs the fields and values of IeSysInfoType19_v920ext to the specified field collection.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_v920ext ie, FormatData formatData, TextDecoderContext context)
		{
			//IE
			formatData.BeginIE("utra-PriorityInfoList-v920ext", IeUTRA_PriorityInfoList_v920ext.GetValueText(ie.utra_PriorityInfoList_v920ext));
			ie.utra_PriorityInfoList_v920ext.FormatIE(formatData: formatData, context: context);

			formatData.EndIE();

			//IE
			formatData.BeginIE("eutra-FrequencyAndPriorityInfoList-v920ext", IeEUTRA_FrequencyAndPriorityInfoList_v920ext.GetValueText(ie.eutra_FrequencyAndPriorityInfoList_v920ext));
			ie.eutra_FrequencyAndPriorityInfoList_v920ext.FormatIE(formatData: formatData, context: context);

			formatData.EndIE();

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_v920ext ie)
		{
			return string.Empty; 
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType19_v920ext ie)
		{
			return "SysInfoType19_v920ext";
		}
	}
}
