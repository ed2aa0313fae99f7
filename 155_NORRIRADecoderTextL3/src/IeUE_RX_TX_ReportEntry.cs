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
	public static class IeUE_RX_TX_ReportEntry
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_ReportEntry ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("primaryCPICH-Info",NORRIRA.Decoder.Text.L3.IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
			NORRIRA.Decoder.Text.L3.IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
			formatData.EndIE();

			formatData.BeginIE("ue-RX-TX-TimeDifferenceType1",NORRIRA.Decoder.Text.L3.IeUE_RX_TX_TimeDifferenceType1.GetValueText(ie.ue_RX_TX_TimeDifferenceType1));
			NORRIRA.Decoder.Text.L3.IeUE_RX_TX_TimeDifferenceType1.FormatIE(ie.ue_RX_TX_TimeDifferenceType1, formatData, context);
			formatData.EndIE();
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_ReportEntry ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RX_TX_ReportEntry ie)
		{
			return "UE_RX_TX_ReportEntry";
		}
	}
}
