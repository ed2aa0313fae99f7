namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    //## accessModifier.Public;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOpenLoopPowerControl_IPDL_TDD_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeOpenLoopPowerControl_IPDL_TDD_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            //Fields==========================================

            //IE:IPDL-Alpha
            formatData.BeginIE("ipdl-alpha", IeAlpha.GetValueText(ie.ipdl_alpha));
            IeAlpha.FormatIE(ie.ipdl_alpha, formatData, context);
            formatData.EndIE();

            //IE:MaxPowerIncrease
            formatData.BeginIE("maxPowerIncrease", IeMaxPowerIncrease_r4.GetValueText(ie.maxPowerIncrease));
            IeMaxPowerIncrease_r4.FormatIE(ie.maxPowerIncrease, formatData, context);
            formatData.EndIE();

        }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeOpenLoopPowerControl_IPDL_TDD_r4 ie)
        {
            return String.Empty;
        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeOpenLoopPowerControl_IPDL_TDD_r4 ie)
        {
            return "OpenLoopPowerControl_IPDL_TDD_r4";
        }
    }
}
