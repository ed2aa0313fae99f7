namespace NORRIRA.Decoder.Text.Norvelio {
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmMessageLayer2Header {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageLayer2Header ie, FormatData formatData, TextDecoderContext context) {
            if (ie.OptionalDownlinkHeader != null) {
                formatData.BeginIE(IeGsmMessageLayer2HeaderDownlink.GetName(ie.OptionalDownlinkHeader), (Object)IeGsmMessageLayer2HeaderDownlink.GetValueText(ie.OptionalDownlinkHeader));
                IeGsmMessageLayer2HeaderDownlink.FormatIE(ie.OptionalDownlinkHeader, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalUplinkHeader != null) {
                formatData.BeginIE(IeGsmMessageLayer2HeaderUplink.GetName(ie.OptionalUplinkHeader), (Object)IeGsmMessageLayer2HeaderUplink.GetValueText(ie.OptionalUplinkHeader));
                IeGsmMessageLayer2HeaderUplink.FormatIE(ie.OptionalUplinkHeader, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageLayer2Header ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeGsmMessageLayer2Header ie) {
            return "GSM Message Layer2 Header";
        }
    }
}
