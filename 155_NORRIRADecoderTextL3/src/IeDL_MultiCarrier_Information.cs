namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_MultiCarrier_Information {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_MultiCarrier_Information ie, FormatData formatData, TextDecoderContext context) {
            string Value=String.Empty;
            if(ie.Optionaltsn_Length != null) {
                Value=String.Empty;
                if(ie.Optionaltsn_Length.tsn_Length == 0) {
                    Value = "tsn-6bits";
                } else if(ie.Optionaltsn_Length.tsn_Length == 1) {
                    Value = "tsn-9bits";
                } else {
                    Value = "ERROR Unknown enum";
                }
                formatData.AddField("tsn-Length", Value);
            }
            if(ie.OptionalmultiCarrierNumber.HasValue) {
                formatData.AddField("multiCarrierNumber", ie.OptionalmultiCarrierNumber);
            }
            if(ie.Optionaldl_HSPDSCH_MultiCarrier_Information != null) {
                formatData.BeginIE("dl-HSPDSCH-MultiCarrier-Information", IeDL_HSPDSCH_MultiCarrier_Information.GetValueText(ie.Optionaldl_HSPDSCH_MultiCarrier_Information));
                IeDL_HSPDSCH_MultiCarrier_Information.FormatIE(ie.Optionaldl_HSPDSCH_MultiCarrier_Information, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_MultiCarrier_Information ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_MultiCarrier_Information ie) {
            return "DL_MultiCarrier_Information";
        }
    }
}
