using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeran_MsPositioningCapability
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeran_MsPositioningCapability ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeGeran_MsPositioningCapability_ValuePart.GetName(ie.valuePart), IeGeran_MsPositioningCapability_ValuePart.GetValueText(ie.valuePart));
            IeGeran_MsPositioningCapability_ValuePart.FormatIE(ie.valuePart, formatData, context);
            formatData.EndIE();
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeran_MsPositioningCapability ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeGeran_MsPositioningCapability ie)
        {
            String output = "MS Positioning Capability";
            return output;

        }
    }
}
