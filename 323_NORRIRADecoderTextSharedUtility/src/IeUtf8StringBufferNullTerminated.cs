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
	public static class IeUtf8StringBufferNullTerminated
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringBufferNullTerminated ie, FormatData formatData, TextDecoderContext context)
		{
            string hex = string.Empty;
            if (ie.CharArray != null)
            {
                formatData.BeginArray("Buffer", string.Empty);

                foreach(var b in ie.CharArray)
                {
                    hex = string.Format("{0}", b);
                    formatData.BeginArrayItem(hex);
                    formatData.EndArrayItem();
                }
                
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringBufferNullTerminated ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeUtf8StringBufferNullTerminated ie)
		{
			return "UTF8 String Buffer";
		}
	}
}
