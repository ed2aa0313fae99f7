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
	public static class IeInterFreqMeasuredResults_v920ext
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResults_v920ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if ((ie.OptionalinterFreqCellMeasuredResultsList != null)) 
			{
				formatData.BeginIE("interFreqCellMeasuredResultsList",NORRIRA.Decoder.Text.L3.IeInterFreqCellMeasuredResultsList_v920ext.GetValueText(ie.OptionalinterFreqCellMeasuredResultsList));
				NORRIRA.Decoder.Text.L3.IeInterFreqCellMeasuredResultsList_v920ext.FormatIE(ie.OptionalinterFreqCellMeasuredResultsList, formatData, context);
				formatData.EndIE();
			}
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResults_v920ext ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqMeasuredResults_v920ext ie)
		{
			return "InterFreqMeasuredResults_v920ext";
		}
	}
}
