namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlGrantInfoItem
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeUlGrantInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(TextDecBinary.Translator("", 8239), (uint?)(ie.TransportBlockSize));
            formatData.AddField(TextDecBinary.Translator("", 64269), (uint?)(ie.ResourceBlockAssignment));
            {
                string result = string.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.FrequencyHoppingFlagTable.Lookup(ie.FrequencyHopping));
                formatData.AddField(TextDecBinary.Translator("", 20572), result);
            }
            {
                string mcsText = string.Empty;
                if (ie.Mcs == 255)
                {
                    mcsText = TextDecBinary.Translator("", 23387);
                }
                else
                {
                    mcsText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 5628), ie.Mcs);
                }
                formatData.AddField(TextDecBinary.Translator("", 18224), mcsText);
                string newDataIndicatorText = string.Empty;
                if (ie.NewDataIndicator == 255)
                {
                    newDataIndicatorText = TextDecBinary.Translator("", 23387);
                }
                else
                {
                    newDataIndicatorText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 5628), ie.NewDataIndicator);
                }
                formatData.AddField(TextDecBinary.Translator("", 11301), newDataIndicatorText);
                string tpcText = string.Empty;
                if (ie.Tpc == 255)
                {
                    tpcText = TextDecBinary.Translator("", 23387);
                }
                else
                {
                    tpcText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 5628), ie.Tpc);
                }
                formatData.AddField(TextDecBinary.Translator("", 58187), tpcText);
                string cyclicShiftText = string.Empty;
                if (ie.CyclicShiftDmrs == 255)
                {
                    cyclicShiftText = TextDecBinary.Translator("", 23387);
                }
                else
                {
                    cyclicShiftText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 5628), ie.CyclicShiftDmrs);
                }
                formatData.AddField(TextDecBinary.Translator("", 33547), cyclicShiftText);
                {
                    string result = string.Empty;
                    result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.CqiRequestIndicationTable.Lookup(ie.CqiRequestIndication));
                    formatData.AddField(TextDecBinary.Translator("", 14629), result);
                }
                {
                    string ackNackText = string.Empty;
                    ackNackText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.L1AckResultTable.Lookup(ie.DlAckNack));
                    formatData.AddField(TextDecBinary.Translator("", 44993), ackNackText);
                }
                {
                    string result = string.Empty;
                    result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.RntiType2Table.Lookup(ie.RntiType));
                    formatData.AddField(TextDecBinary.Translator("", 31998), result);
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeUlGrantInfoItem ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeUlGrantInfoItem ie)
        {
            return TextDecBinary.Translator("", 39383);
        }
    }
}
