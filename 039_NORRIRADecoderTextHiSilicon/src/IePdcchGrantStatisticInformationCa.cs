namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchGrantStatisticInformationCa
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
            string pdcchGrantStatisticInfoArrayStr = string.Empty;

            if (null != ie.PdcchGrantStatisticInfo)
            {
                // PdcchGrantStatisticInfo (array)
                {
                    formatData.BeginArray("PdcchGrantStatisticInfo", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformationCa.PdcchGrantStatisticInfoElement item in ie.PdcchGrantStatisticInfo)
                    {
                        formatData.BeginArrayItem(pdcchGrantStatisticInfoArrayStr);

                        string isCarrierValidText;

                        {
                            isCarrierValidText = string.Format("0x{0:X8}", NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(item.IsCarrierValid));
                            formatData.AddField("isCarrierValid", isCarrierValidText);
                        }

                        formatData.AddField("ccIdx", (item.CcIdx));
                        formatData.AddField("AccuUlGrantNum", (item.AccuUlGrantNum));
                        formatData.AddField("AccuDlGrantNum", (item.AccuDlGrantNum));
                        formatData.AddField("AccuCce1Num", (item.AccuCce1Num));
                        formatData.AddField("AccuCce2Num", (item.AccuCce2Num));
                        formatData.AddField("AccuCce4Num", (item.AccuCce4Num));
                        formatData.AddField("AccuCce8Num", (item.AccuCce8Num));
                        formatData.AddField("AccuDci0Num", (item.AccuDci0Num));
                        formatData.AddField("AccuDci1Num", (item.AccuDci1Num));
                        formatData.AddField("AccuDci1ANum", (item.AccuDci1ANum));
                        formatData.AddField("AccuDci1BNum", (item.AccuDci1BNum));
                        formatData.AddField("AccuDci1CNum", (item.AccuDci1CNum));
                        formatData.AddField("AccuDci1DNum", (item.AccuDci1DNum));
                        formatData.AddField("AccuDci2Num", (item.AccuDci2Num));
                        formatData.AddField("AccuDci2ANum", (item.AccuDci2ANum));
                        formatData.AddField("AccuDci2BNum", (item.AccuDci2BNum));
                        formatData.AddField("AccuDci3Num", (item.AccuDci3Num));
                        formatData.AddField("AccuDci3ANum", (item.AccuDci3ANum));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformationCa ie)
        {
            // Converts an IE value to its human-friendly textual representation.
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchGrantStatisticInformationCa ie)
        {
            // Returns the standardized name of the IE.
            return "IELTE_PDCCH_GRANT_STATISTIC_INFORMATION_CA";
        }
    }
}
