namespace NORRIRA.Decoder.Text.SharedUtility
{
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAsciiStringBuffer_NullTerminated
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiStringBuffer_NullTerminated ie, FormatData formatData, TextDecoderContext context)
		{
            string hex = string.Empty;
            if (ie.CharArray != null)
            {
                formatData.BeginArray("Buffer", string.Empty);

                foreach (byte b in ie.CharArray)
                {
                    hex = string.Format("{0}", b);
                    formatData.BeginArrayItem(hex);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiStringBuffer_NullTerminated ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiStringBuffer_NullTerminated ie)
		{
            return "Ascii String Buffer";
		}
	}
}
