using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_ConnTimersAndConstants_v860ext
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_v860ext ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionalt_323 != null)
    		{
    			System.String outputField = String.Empty;
    			outputField = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.T_323Table.Lookup(ie.Optionalt_323.Value));
    			formatData.AddField("t-323", outputField);
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_v860ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_v860ext ie)
        {
            return "UE_ConnTimersAndConstants_v860ext";
        }
    }
}
