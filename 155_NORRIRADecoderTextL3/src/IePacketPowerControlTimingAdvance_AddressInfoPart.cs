namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketPowerControlTimingAdvance_AddressInfoPart
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketPowerControlTimingAdvance_AddressInfoPart ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeGlobalTFI.GetName(ie.Tfi), IeGlobalTFI.GetValueText(ie.Tfi));
            IeGlobalTFI.FormatIE(ie.Tfi, formatData, context);
            formatData.EndIE();

            if (ie.OptionalMsgEscapePart != null)
            {
                IePacketPowerControlTimingAdvance_MsgEscapePart.FormatIE(ie.OptionalMsgEscapePart, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketPowerControlTimingAdvance_AddressInfoPart ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketPowerControlTimingAdvance_AddressInfoPart ie)
        {
            return "Address Info Part";
        }

        #endregion
    }
}
