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
	public static class IeUTF8StringBuffer
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeUTF8StringBuffer ie, FormatData formatData, TextDecoderContext context)
		{
            string hex = string.Empty;
            if (ie.Buffer != null)
            {
                formatData.BeginArray("Buffer", string.Empty);

                foreach(byte b in ie.Buffer)
                {
                    hex = string.Format("{0}", b);
                    formatData.BeginArrayItem(hex);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeUTF8StringBuffer ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeUTF8StringBuffer ie)
		{
            return "UTF8 String Buffer";
		}
	}
}
