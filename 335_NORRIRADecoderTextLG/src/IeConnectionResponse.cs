namespace NORRIRA.Decoder.Text.LG
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.LG;
    using NORRIRA.Decoder.Text.Internal;
    using SU = NORRIRA.Decoder.Text.SharedUtility;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeConnectionResponse
    {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.LG.IeConnectionResponse ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(SU.IeIPV4Address.GetName(ie.IPv4PdnAddress), SU.IeIPV4Address.GetValueText(ie.IPv4PdnAddress));
            SU.IeIPV4Address.FormatIE(ie.IPv4PdnAddress, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(SU.IeIPV4Address.GetName(ie.IPv4PrimaryDnsAddress), SU.IeIPV4Address.GetValueText(ie.IPv4PrimaryDnsAddress));
            SU.IeIPV4Address.FormatIE(ie.IPv4PrimaryDnsAddress, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(SU.IeIPV4Address.GetName(ie.IPv4SecondaryDnsAddress), SU.IeIPV4Address.GetValueText(ie.IPv4SecondaryDnsAddress));
            SU.IeIPV4Address.FormatIE(ie.IPv4SecondaryDnsAddress, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeIPV6LinkLocalAddress.GetName(ie.IPv6LinkLocalAddress), IeIPV6LinkLocalAddress.GetValueText(ie.IPv6LinkLocalAddress));
            IeIPV6LinkLocalAddress.FormatIE(ie.IPv6LinkLocalAddress, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(SU.IeIPV6Address.GetName(ie.IPv6PrimaryDnsAddress), SU.IeIPV6Address.GetValueText(ie.IPv6PrimaryDnsAddress));
            SU.IeIPV6Address.FormatIE(ie.IPv6PrimaryDnsAddress, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(SU.IeIPV6Address.GetName(ie.IPv6SecondaryDnsAddress), SU.IeIPV6Address.GetValueText(ie.IPv6SecondaryDnsAddress));
            SU.IeIPV6Address.FormatIE(ie.IPv6SecondaryDnsAddress, formatData, context);
            formatData.EndIE();
            {
                string result = String.Empty;
                result = String.Format(CultureInfo.CurrentCulture, TextDecBinary.Translator("", 59047), ie.Result);
                formatData.AddField(TextDecBinary.Translator("", 19249), result);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.LG.IeConnectionResponse ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.LG.IeConnectionResponse ie)
        {
            return TextDecBinary.Translator("", 24947);
        }
    }
}
