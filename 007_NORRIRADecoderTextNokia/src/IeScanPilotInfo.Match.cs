namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeScanPilotInfo
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeScanPilotInfo ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("PlmnValidity", ie.PlmnValidity);
				formatData.AddField("PlmnIdentity", ie.PlmnIdentity);
				formatData.AddField("Scr", ie.Scr);
				formatData.AddField("Rscp", ie.Rscp);
				formatData.AddField("Ecno", ie.Ecno);
				return;
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeScanPilotInfo ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeScanPilotInfo ie)
			{
				return "IeNokiaPsscPilotInfo";
			}
		}
}
