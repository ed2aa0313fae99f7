namespace NORRIRA.Decoder.Text.Norvelio {
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Norvelio;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCchDownlinkHeader {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.Norvelio.IeCchDownlinkHeader ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("Radio Bearer ID", (Object)ie.RadioBearerId);
            formatData.AddField("Rlc Mode", (Object)ie.RlcMode);
            if (ie.OptionalAM != null) {
                formatData.AddField("Field Ind", (Object)ie.OptionalAM.FieldInd);
                if (ie.OptionalAM.OptionalDiscardInfo != null) {
                    formatData.AddField("Discard Info", (Object)ie.OptionalAM.OptionalDiscardInfo.DiscardInfo);
                }
            }
            if (ie.OptionalTM != null) {
                formatData.AddField("Error Ind Flag", (Object)ie.OptionalTM.ErrorIndFlag);
                if (ie.OptionalTM.OptionalErrorInd != null) {
                    formatData.AddField("Error Ind", (Object)ie.OptionalTM.OptionalErrorInd.ErrorInd);
                }
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Norvelio.IeCchDownlinkHeader ie) {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Norvelio.IeCchDownlinkHeader ie) {
            return "CCH Downlink Header";
        }
    }
}
