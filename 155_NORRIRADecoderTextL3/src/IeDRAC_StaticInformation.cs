using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRAC_StaticInformation
    {
        public static void FormatIE(this Messages.L3.IeDRAC_StaticInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("transmissionTimeValidity", IeTransmissionTimeValidity.GetValueText(ie.transmissionTimeValidity));
            IeTransmissionTimeValidity.FormatIE(ie.transmissionTimeValidity, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("timeDurationBeforeRetry", IeTimeDurationBeforeRetry.GetValueText(ie.timeDurationBeforeRetry));
            IeTimeDurationBeforeRetry.FormatIE(ie.timeDurationBeforeRetry, formatData, context);
            formatData.EndIE();

            formatData.BeginIE("drac-ClassIdentity", IeDRAC_ClassIdentity.GetValueText(ie.drac_ClassIdentity));
            IeDRAC_ClassIdentity.FormatIE(ie.drac_ClassIdentity, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.L3.IeDRAC_StaticInformation ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeDRAC_StaticInformation ie)
        {
            return "DRAC_StaticInformation";
        }
    }
}
