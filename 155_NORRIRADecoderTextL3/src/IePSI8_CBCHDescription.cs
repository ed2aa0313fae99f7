namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI8_CBCHDescription
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI8_CBCHDescription ie, FormatData formatData, TextDecoderContext context)
        {
            IeChannelDescription_ChannelTypeAndTdmaOffset.FormatIE(ie.chType, formatData, context);
            formatData.AddField("Timeslot Number (TN)", ie.TN);
            formatData.BeginIE(IeFrequencyParameters.GetName(ie.frequencyParameters), IeFrequencyParameters.GetValueText(ie.frequencyParameters));
            IeFrequencyParameters.FormatIE(ie.frequencyParameters, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI8_CBCHDescription ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI8_CBCHDescription ie)
        {
            return "CBCH Description";
        }

        #endregion
    }
}
