namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePsHandoverToAGbModePayload
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePsHandoverToAGbModePayload ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IePsHandoverRadioResource.GetName(ie.psHandoverRadioResource), IePsHandoverRadioResource.GetValueText(ie.psHandoverRadioResource));
            IePsHandoverRadioResource.FormatIE(ie.psHandoverRadioResource, formatData, context);
            formatData.EndIE();

            if (ie.OptionalnasContainerForPsHandover != null)
            {
                formatData.BeginIE(IeNasContainerForPsHandover.GetName(ie.OptionalnasContainerForPsHandover), IeNasContainerForPsHandover.GetValueText(ie.OptionalnasContainerForPsHandover));
                IeNasContainerForPsHandover.FormatIE(ie.OptionalnasContainerForPsHandover, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePsHandoverToAGbModePayload ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePsHandoverToAGbModePayload ie)
        {
            return "PS Handover to A/Gb Mode Payload";
        }

        #endregion
    }
}
