namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1DlBlerContentsVersion3
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlBlerContentsVersion3 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("numCctrch", ie.numCctrch);
            formatData.AddField("calcWinSize", ie.calcWinSize);
            String item = string.Empty;
            if (ie.DlCctrchBlerInfo != null)
            {
                formatData.BeginArray("DL CCTrCH BLER Info Element", string.Empty);
                foreach (var item1 in ie.DlCctrchBlerInfo)
                {
                    formatData.BeginArrayItem(item);
                    formatData.AddField("numTrch", item1.numTrch);
                    String item2 = string.Empty;
                    if (item1.DlTrchBlerInfo != null)
                    {
                        formatData.BeginArray("DL TrCH BLER Info Element", string.Empty);
                        foreach (var item3 in item1.DlTrchBlerInfo)
                        {
                            formatData.BeginArrayItem(item2);
                            String tempString___0 = string.Empty;
                            tempString___0 = String.Format("{0}", item3.chType);
                            formatData.AddField("chType", tempString___0);
                            formatData.AddField("trchId", item3.trchId);
                            formatData.AddField("numOfSB", item3.numOfSB);
                            formatData.AddField("numOfPunchTti", item3.numOfPunchTti);
                            formatData.AddField("crcRece", item3.crcRece);
                            formatData.AddField("crcErr", item3.crcErr);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlBlerContentsVersion3 ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1DlBlerContentsVersion3 ie)
        {
            return "L1 DL BLER Contents";
        }
    }
}
