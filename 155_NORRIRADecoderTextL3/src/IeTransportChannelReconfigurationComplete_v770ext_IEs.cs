namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransportChannelReconfigurationComplete_v770ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfigurationComplete_v770ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionalext_UL_TimingAdvance != null)
            {
                formatData.BeginIE("ext-UL-TimingAdvance", IeEXT_UL_TimingAdvance.GetValueText(ie.Optionalext_UL_TimingAdvance));
                ie.Optionalext_UL_TimingAdvance.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldeferredMeasurementControlReading != null)
            {
                formatData.BeginIE("deferredMeasurementControlReading: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldeferredMeasurementControlReading));
                ie.OptionaldeferredMeasurementControlReading.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfigurationComplete_v770ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransportChannelReconfigurationComplete_v770ext_IEs ie)
        {
            return "TransportChannelReconfigurationComplete_v770ext_IEs";
        }
    }
}
