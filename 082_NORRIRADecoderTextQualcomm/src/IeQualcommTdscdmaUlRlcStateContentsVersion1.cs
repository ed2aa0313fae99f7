namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaUlRlcStateContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaUlRlcStateContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NumLogChanUl", ie.NumLogChanUl);
            String item = string.Empty;
            if (ie.UlState != null)
            {
                formatData.BeginArray("Ul State", string.Empty);
                foreach (var item1 in ie.UlState)
                {
                    formatData.BeginArrayItem(item);
                    formatData.AddField("RlcUlId", item1.RlcUlId);
                    String tempString___1 = string.Empty;
                    tempString___1 = String.Format("{0}", RlcStateTable.Lookup(item1.RlcState));
                    formatData.AddField("RlcState", tempString___1);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaUlRlcStateContentsVersion1 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaUlRlcStateContentsVersion1 ie)
        {
            return "TDSCDMA UL RLC State Contents";
        }
    }
}
