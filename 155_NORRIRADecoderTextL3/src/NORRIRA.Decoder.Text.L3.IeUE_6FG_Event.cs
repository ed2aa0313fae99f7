using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_6FG_Event
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_6FG_Event ie, FormatData formatData, TextDecoderContext context)
		{
			string timeToTriggerString = String.Empty;

                    	timeToTriggerString = String.Format("{0}", Tables.TimeToTriggerTable.Lookup(ie.timeToTrigger));
                	formatData.AddField("timeToTrigger", timeToTriggerString);

			formatData.BeginIE("ue-RX-TX-TimeDifferenceThreshold", IeUE_RX_TX_TimeDifferenceThreshold.GetValueText(ie.ue_RX_TX_TimeDifferenceThreshold));
            	IeUE_RX_TX_TimeDifferenceThreshold.FormatIE(ie.ue_RX_TX_TimeDifferenceThreshold, formatData, context);
            	formatData.EndIE();
            	}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_6FG_Event ie)
		{
			string result = String.Empty;
			return result;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_6FG_Event ie)
		{
			return "UE_6FG_Event";
		}
	}
}
