namespace NORRIRA.Decoder.Text.Nokia
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.Nokia.Tables;
	using System;
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Text;
	

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class IeHsDpcchFrameStatus
		{        
			public static void FormatIE(this NORRIRA.Decoder.Messages.Nokia.IeHsDpcchFrameStatus ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("Status", String.Format("{0} ({1})", ie.Status, HS_DPCCH_FRAME_StatusTable.Lookup(ie.Status)));
			}



			public static string GetValueText(this NORRIRA.Decoder.Messages.Nokia.IeHsDpcchFrameStatus ie)
			{
				string ret = String.Empty;
				return(ret);
			}

			public static string GetName(this NORRIRA.Decoder.Messages.Nokia.IeHsDpcchFrameStatus ie)
			{
				return "IeHsDpcchFrameDataType";
			}
		}
}
