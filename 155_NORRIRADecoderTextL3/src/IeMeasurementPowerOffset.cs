#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementPowerOffset {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementPowerOffset ie, FormatData formatData, TextDecoderContext context) {
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementPowerOffset ie) {
            String str = String.Empty;
            str = String.Format("{0}", ie.MeasurementPowerOffset);
            return str;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementPowerOffset ie) {
            return "MeasurementPowerOffset";
        }
    }
}

#pragma warning restore 1591
