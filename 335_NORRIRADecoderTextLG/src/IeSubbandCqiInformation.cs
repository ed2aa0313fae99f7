namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubbandCqiInformation
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeSubbandCqiInformation ie, FormatData formatData, TextDecoderContext context)
        {
            string rank1CqiText = string.Empty;
            if (ie.Rank1Cqi != null)
            {
                formatData.BeginArray(TextDecBinary.Translator("", 11738), string.Empty);
                foreach (byte item in ie.Rank1Cqi)
                {
                    rank1CqiText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), item);
                    formatData.BeginArrayItem(rank1CqiText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            {
                string rank1PmiText = string.Empty;
                if (ie.Rank1Pmi != null)
                {
                    formatData.BeginArray(TextDecBinary.Translator("", 65204), string.Empty);
                    foreach (byte item in ie.Rank1Pmi)
                    {
                        rank1PmiText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), item);
                        formatData.BeginArrayItem(rank1PmiText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            if (ie.Rank2Carrier0Cqi != null)
            {
                formatData.BeginArray(TextDecBinary.Translator("", 1964), string.Empty);
                foreach (byte item in ie.Rank2Carrier0Cqi)
                {
                    string carrier0CqiText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), item);
                    formatData.BeginArrayItem(carrier0CqiText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            {
                string carrier1CqiText = string.Empty;
                if (ie.Rank2Carrier1Cqi != null)
                {
                    formatData.BeginArray(TextDecBinary.Translator("", 46358), string.Empty);
                    foreach (byte item in ie.Rank2Carrier1Cqi)
                    {
                        carrier1CqiText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), item);
                        formatData.BeginArrayItem(carrier1CqiText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            {
                string rank2PmiText = string.Empty;
                if (ie.Rank2Pmi != null)
                {
                    formatData.BeginArray(TextDecBinary.Translator("", 50755), string.Empty);
                    foreach (byte item in ie.Rank2Pmi)
                    {
                        rank2PmiText = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), item);
                        formatData.BeginArrayItem(rank2PmiText);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeSubbandCqiInformation ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeSubbandCqiInformation ie)
        {
            return TextDecBinary.Translator("", 61095);
        }
    }
}
