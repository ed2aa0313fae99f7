using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRTSPHeader
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRTSPHeader ie, FormatData formatData, TextDecoderContext context)
		{
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (ie.Text != null)
			{
                foreach(sbyte b in ie.Text)
                {
                    sb.Append(string.Format("{0}",(char)b));
                }
			}
            string strText = sb.ToString();

            if(ie.Text!=null)
            {
            formatData.BeginArray("Header", strText);
            formatData.EndArray();
            }
	    }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRTSPHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRTSPHeader ie)
		{
			return "Header";
		}


	}


}
