using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using L3Types = NORRIRA.Decoder.Messages.L3;
using L3EpsTypes = NORRIRA.Decoder.Messages.L3Eps;
using SharedUtilityTypes = NORRIRA.Decoder.Messages.SharedUtility;
using BraneNiaTypes = NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCGsmARFCNRange
	{
		public static void FormatIE(this BraneNiaTypes.IeCCGsmARFCNRange ie, FormatData formatData, TextDecoderContext context)
		{
			// ARFCN_16BIT : StartARFCN
			formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetName(ie.StartARFCN), NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetValueText(ie.StartARFCN));
			NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.FormatIE(ie.StartARFCN, formatData, context);

			formatData.EndIE();

			// ARFCN_16BIT : EndARFCN
			formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetName(ie.EndARFCN), NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.GetValueText(ie.EndARFCN));
			NORRIRA.Decoder.Text.BraneNia.IeARFCN_16Bit.FormatIE(ie.EndARFCN, formatData, context);

			formatData.EndIE();
		}

		public static string GetValueText(this BraneNiaTypes.IeCCGsmARFCNRange ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCGsmARFCNRange ie)
		{
			return "GSM ARFCN Range";
		}
	}
}
