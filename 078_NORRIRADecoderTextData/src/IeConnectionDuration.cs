using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeConnectionDuration
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeConnectionDuration ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Connection Duration", String.Format("{0:00}:{1:00}:{2:00} (hh:mm:ss)", ie.ConnectionDuration / 3600, ie.ConnectionDuration / 60 % 60, ie.ConnectionDuration % 60));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeConnectionDuration ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeConnectionDuration ie)
		{
			return "Connection Duration";
		}
	}
}
