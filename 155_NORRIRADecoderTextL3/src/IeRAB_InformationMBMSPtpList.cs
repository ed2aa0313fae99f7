using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
   [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRAB_InformationMBMSPtpList
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationMBMSPtpList ie,FormatData formatData,TextDecoderContext context)
		{
			string str00;
			str00 = String.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("RAB-InformationMBMSPtpList", String.Empty);
				foreach (var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(str00);
					 IeRAB_InformationMBMSPtp.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationMBMSPtpList ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationMBMSPtpList ie)
		{
			return "RAB_InformationMBMSPtpList";
		}
	}
}
