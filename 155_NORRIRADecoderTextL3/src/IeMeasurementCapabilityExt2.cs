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
    public static class IeMeasurementCapabilityExt2 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt2 ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("compressedModeMeasCapabFDDList", IeCompressedModeMeasCapabFDDList2.GetValueText(ie.compressedModeMeasCapabFDDList));
            IeCompressedModeMeasCapabFDDList2.FormatIE(ie.compressedModeMeasCapabFDDList, formatData, context);
            formatData.EndIE();
            if(ie.OptionalcompressedModeMeasCapabTDDList != null) {
                formatData.BeginIE("compressedModeMeasCapabTDDList", IeCompressedModeMeasCapabTDDList.GetValueText(ie.OptionalcompressedModeMeasCapabTDDList));
                IeCompressedModeMeasCapabTDDList.FormatIE(ie.OptionalcompressedModeMeasCapabTDDList, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalcompressedModeMeasCapabGSMList != null) {
                formatData.BeginIE("compressedModeMeasCapabGSMList", IeCompressedModeMeasCapabGSMList.GetValueText(ie.OptionalcompressedModeMeasCapabGSMList));
                IeCompressedModeMeasCapabGSMList.FormatIE(ie.OptionalcompressedModeMeasCapabGSMList, formatData, context);
                formatData.EndIE();
            }
            if(ie.OptionalcompressedModeMeasCapabMC != null) {
                formatData.BeginIE("compressedModeMeasCapabMC", IeCompressedModeMeasCapabMC.GetValueText(ie.OptionalcompressedModeMeasCapabMC));
                IeCompressedModeMeasCapabMC.FormatIE(ie.OptionalcompressedModeMeasCapabMC, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt2 ie) {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementCapabilityExt2 ie) {
            return "MeasurementCapabilityExt2";
        }
    }
}
