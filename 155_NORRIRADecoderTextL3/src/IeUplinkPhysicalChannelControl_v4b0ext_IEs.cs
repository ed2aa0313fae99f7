namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Text;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
	using NORRIRA.Decoder.Text.SharedUtility.Tables;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkPhysicalChannelControl_v4b0ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalopenLoopPowerControl_IPDL_TDD != null) {
                    formatData.BeginIE("openLoopPowerControl-IPDL-TDD", IeOpenLoopPowerControl_IPDL_TDD_r4.GetValueText(ie.OptionalopenLoopPowerControl_IPDL_TDD));
                    IeOpenLoopPowerControl_IPDL_TDD_r4.FormatIE(ie.OptionalopenLoopPowerControl_IPDL_TDD, formatData, context);
                    formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_v4b0ext_IEs ie)

        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_v4b0ext_IEs ie)
        {
            return "UplinkPhysicalChannelControl_v4b0ext_IEs";
        }
    }
}
