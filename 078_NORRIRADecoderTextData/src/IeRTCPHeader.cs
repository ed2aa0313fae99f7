using System;
using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRTCPHeader
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeRTCPHeader ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("Version", ie.Version);
			formatData.AddField("Count", ie.Count);
			formatData.AddField("Type", string.Format("{0} ({1})", ie.Type, PCM_RTCP_TYPETable.Lookup(ie.Type)));
			formatData.AddField("Length", ie.Length);

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (ie.OptionalData != null)
			{
                foreach(byte b in ie.OptionalData)
                {
                    sb.Append(string.Format("{0}",(char)b));
                }
			}
            string strData = sb.ToString();

            if(ie.OptionalData!=null)
            {
                formatData.BeginArray("Data", strData);
                formatData.EndArray();
            }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeRTCPHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeRTCPHeader ie)
		{
			return "RTCP";
		}
    }
}
