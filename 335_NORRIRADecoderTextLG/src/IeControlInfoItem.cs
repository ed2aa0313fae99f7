namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeControlInfoItem
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeControlInfoItem ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string result = string.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.L1ChannelInfoTable.Lookup(ie.ChannelInfo));
                formatData.AddField(TextDecBinary.Translator("", 8820), result);
            }
            formatData.BeginIE(IeTransmissionModes.GetName(ie.Configurations), IeTransmissionModes.GetValueText(ie.Configurations));
            IeTransmissionModes.FormatIE(ie.Configurations, formatData, context);
            formatData.EndIE();
            formatData.AddField(TextDecBinary.Translator("", 36032), (uint?)(ie.Ri));
            formatData.AddField(TextDecBinary.Translator("", 57924), (uint?)(ie.CqiValidity));
            {
                string result = string.Empty;
                string cqiText = string.Empty;
                if (ie.CQI != null)
                {
                    formatData.BeginArray(TextDecBinary.Translator("", 58183), string.Empty);
                    foreach (uint item in ie.CQI)
                    {
                        cqiText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), item);
                        formatData.BeginArrayItem(cqiText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.L1AckInfoTable.Lookup(ie.Ack0));
                formatData.AddField(TextDecBinary.Translator("", 61083), result);
            }
            {
                string result = string.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.L1AckInfoTable.Lookup(ie.Ack1));
                formatData.AddField(TextDecBinary.Translator("", 36938), result);
            }
            {
                string result = string.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.L1SrInfoTable.Lookup(ie.Sr));
                formatData.AddField(TextDecBinary.Translator("", 45899), result);
            }
            {
                string result = string.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), Tables.L1SrsInfoTable.Lookup(ie.Srs));
                formatData.AddField(TextDecBinary.Translator("", 57978), result);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeControlInfoItem ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeControlInfoItem ie)
        {
            return TextDecBinary.Translator("", 54954);
        }
    }
}
