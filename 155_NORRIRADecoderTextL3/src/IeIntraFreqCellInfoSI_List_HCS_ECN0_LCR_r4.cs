using System;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if ((ie.OptionalremovedIntraFreqCellList != null)) 
			{
				formatData.BeginIE("removedIntraFreqCellList",NORRIRA.Decoder.Text.L3.IeRemovedIntraFreqCellList.GetValueText(ie.OptionalremovedIntraFreqCellList));
				NORRIRA.Decoder.Text.L3.IeRemovedIntraFreqCellList.FormatIE(ie.OptionalremovedIntraFreqCellList, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("newIntraFreqCellList",NORRIRA.Decoder.Text.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4.GetValueText(ie.newIntraFreqCellList));
			NORRIRA.Decoder.Text.L3.IeNewIntraFreqCellSI_List_HCS_ECN0_LCR_r4.FormatIE(ie.newIntraFreqCellList, formatData, context);
			formatData.EndIE();
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4 ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeIntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4 ie)
		{
			return "IntraFreqCellInfoSI_List_HCS_ECN0_LCR_r4";
		}
	}
}
