namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Framework.Text;

    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEPD_AckNack_ExtensionBits
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEPD_AckNack_ExtensionBits ie, FormatData formatData, TextDecoderContext context)
        {
            // OptionaliuModeChReq
            if (ie.OptionaliuModeChReq != null)
            {
                formatData.BeginIE(IeIuModeChannelRequestDescription.GetName(ie.OptionaliuModeChReq), IeIuModeChannelRequestDescription.GetValueText(ie.OptionaliuModeChReq));
                IeIuModeChannelRequestDescription.FormatIE(ie.OptionaliuModeChReq, formatData, context);
                formatData.EndIE();
            }
            // OptionalRBID
            if (ie.OptionalRBID != null)
            {
                formatData.AddField("RB ID", ie.OptionalRBID.RB_id);
            }
            // OptionalTS
            if (ie.OptionalTS != null)
            {
                formatData.AddField("Timeslot Number", ie.OptionalTS.timeslot);
            }
            // OptionalextendedChannelRequestDescription
            if (ie.OptionalextendedChannelRequestDescription != null)
            {
                formatData.BeginIE(IeExtendedChannelRequestDescription.GetName(ie.OptionalextendedChannelRequestDescription), IeExtendedChannelRequestDescription.GetValueText(ie.OptionalextendedChannelRequestDescription));
                IeExtendedChannelRequestDescription.FormatIE(ie.OptionalextendedChannelRequestDescription, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEPD_AckNack_ExtensionBits ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEPD_AckNack_ExtensionBits ie)
        {
            return "Extension Info";
        }
	}
}
