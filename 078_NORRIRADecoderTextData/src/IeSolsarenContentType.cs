using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSolsarenContentType
	{
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeSolsarenContentType ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeSolsarenContentType ie)
		{
			return "Content Type";
		}

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeSolsarenContentType ie, FormatData formatData, TextDecoderContext context)
		{
			string strVal = string.Empty;
            if (ie.IsWellKnownValue == 1)
            {
                if (ie.CharArray.Count > 0)
                {
                    byte val = (byte)((ie.CharArray[0] & 0x7F));
                    strVal = SolsarenContentTypesTable.Lookup(val);
                }
            }
            else
            {
                List<byte> values = new List<byte>();
                foreach (byte val in ie.CharArray)
                {
                    if (val == 0)
                        break;
                    values.Add(val);
                }
                strVal = System.Text.ASCIIEncoding.ASCII.GetString(values.ToArray());
            }

            formatData.AddField("Content-Type", strVal);
	    }

	}


}
