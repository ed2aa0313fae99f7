using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasId
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMeasId ie, FormatData formatData, TextDecoderContext context)
		{
			{
			};
		}


		public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMeasId ie)
		{
			{
				String retVal = String.Empty;
				retVal = String.Format("{0}", ie.MeasId);
				return retVal;
			};
		}

		public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMeasId ie)
		{
			{
				return "MeasId";
			};
		}
	}
}
