using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeOTD_MsrElementFirst_R98_Ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementFirst_R98_Ext ie, FormatData formatData, TextDecoderContext context)
		{
			if (ie.Optionalotd_FirstSetMsrs_R98_Ext != null)
			{
				formatData.BeginIE("otd-FirstSetMsrs-R98-Ext", IeSeqOfOTD_FirstSetMsrs_R98_Ext.GetValueText(ie.Optionalotd_FirstSetMsrs_R98_Ext));
				IeSeqOfOTD_FirstSetMsrs_R98_Ext.FormatIE(ie.Optionalotd_FirstSetMsrs_R98_Ext, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementFirst_R98_Ext ie)
		{
			return string.Empty;
		}
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeOTD_MsrElementFirst_R98_Ext ie)
		{
			return "OTD_MsrElementFirst_R98_Ext";
		}
	}
}
