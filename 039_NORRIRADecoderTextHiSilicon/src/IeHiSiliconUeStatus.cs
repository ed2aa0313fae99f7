namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region NameSpace
    #region SystemNameSpace

    using System.CodeDom.Compiler;

    #endregion

    #region ProjectNameSpace

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;

    #endregion
    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHiSiliconUeStatus
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconUeStatus ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.BeginIE(IeSerialChannelStatus.GetName(ie.LteDiagChannel), IeSerialChannelStatus.GetValueText(ie.LteDiagChannel));
            IeSerialChannelStatus.FormatIE(ie.LteDiagChannel, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeSerialChannelStatus.GetName(ie.LteDataChannel), IeSerialChannelStatus.GetValueText(ie.LteDataChannel));
            IeSerialChannelStatus.FormatIE(ie.LteDataChannel, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeSerialChannelStatus.GetName(ie.GuomCmdChannel), IeSerialChannelStatus.GetValueText(ie.GuomCmdChannel));
            IeSerialChannelStatus.FormatIE(ie.GuomCmdChannel, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeSerialChannelStatus.GetName(ie.GuomDataChannel), IeSerialChannelStatus.GetValueText(ie.GuomDataChannel));
            IeSerialChannelStatus.FormatIE(ie.GuomDataChannel, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeSerialChannelStatus.GetName(ie.AtChannel), IeSerialChannelStatus.GetValueText(ie.AtChannel));
            IeSerialChannelStatus.FormatIE(ie.AtChannel, formatData, context);
            formatData.EndIE();
        }

        // IE without value

        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconUeStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconUeStatus ie) => "UE status";
    }
}
