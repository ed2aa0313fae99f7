using System;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_CCTrCH
    {
        public static void FormatIE(this Messages.L3.IeUL_CCTrCH ie, Framework.Text.FormatData formatData, Framework.Text.TextDecoderContext context)
        {
            if (ie.Optionaltfcs_ID != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                IeTFCS_IdentityPlain.FormatIE(ie.Optionaltfcs_ID, formatData, context);
                formatData.EndIE();
            }

            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("ul-TargetSIR", IeUL_TargetSIR.GetValueText(ie.ul_TargetSIR));
            IeUL_TargetSIR.FormatIE(ie.ul_TargetSIR, formatData, context);
            formatData.EndIE();

            // Possible PER nested object for an Simple Type TypeInfoReference
            formatData.BeginIE("timeInfo", IeTimeInfo.GetValueText(ie.timeInfo));
            IeTimeInfo.FormatIE(ie.timeInfo, formatData, context);
            formatData.EndIE();

            if (ie.OptionalcommonTimeslotInfo != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionalcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_CCTrCH_TimeslotsCodes != null)
            {
                // Possible PER nested object for an Simple Type TypeInfoReference
                formatData.BeginIE("ul-CCTrCH-TimeslotsCodes", IeUplinkTimeslotsCodes.GetValueText(ie.Optionalul_CCTrCH_TimeslotsCodes));
                IeUplinkTimeslotsCodes.FormatIE(ie.Optionalul_CCTrCH_TimeslotsCodes, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeUL_CCTrCH ie)
        {
            string valueText = string.Empty;

            return valueText;
        }

        public static string GetName(this Messages.L3.IeUL_CCTrCH ie)
        {
            return "UL_CCTrCH";
        }
    }
}
