using System;
using System.CodeDom.Compiler;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.Data
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMmsNotificationTime
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMmsNotificationTime ie, FormatData formatData, TextDecoderContext context)
		{
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Data.IeMmsNotificationTime ie)
		{
			String retString = String.Empty;
			retString = String.Format("0x{0:x2}", ie.MmsNotificationTime);
			return retString;
		}

		public static String GetName(this NORRIRA.Decoder.Messages.Data.IeMmsNotificationTime ie)
		{
			return "MMS Notify Time";
		}

	}
}
