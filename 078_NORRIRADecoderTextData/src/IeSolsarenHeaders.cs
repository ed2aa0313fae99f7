using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSolsarenHeaders
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenHeaders ie, FormatData formatData, TextDecoderContext context)
		{
			string strHeaders = string.Empty;
            if(ie.Headers!=null)
            {
                formatData.BeginArray("Headers", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Data.IeSolsarenHeader header in ie.Headers)
                {
                    formatData.BeginArrayItem(strHeaders);
                    IeSolsarenHeader.FormatIE(header, formatData, context);
                    formatData.EndArrayItem();

                }
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenHeaders ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenHeaders ie)
		{
			return "Headers";
		}


	}


}
