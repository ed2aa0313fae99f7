using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRasFailure
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRasFailure ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RAS Failure", String.Format("0x{0}{1}", ie.RasFailure, RasFailureTable.Lookup(ie.RasFailure)));
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeRasFailure ie)
		{
			return String.Empty;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeRasFailure ie)
		{
			return "";
		}

	}
}
