using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_BasedNetworkPerformanceMeasurementsParameters
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_BasedNetworkPerformanceMeasurementsParameters ie,
            FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalsupportOfLoggedMeasurementsIdlePCH != null)
            {
                formatData.BeginIE("supportOfLoggedMeasurementsIdlePCH: true", IeDummyIE.GetValueText(ie.OptionalsupportOfLoggedMeasurementsIdlePCH));
                IeDummyIE.FormatIE(ie.OptionalsupportOfLoggedMeasurementsIdlePCH, formatData, context);
                formatData.EndIE();
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_BasedNetworkPerformanceMeasurementsParameters ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_BasedNetworkPerformanceMeasurementsParameters ie)
        {
            return "UE_BasedNetworkPerformanceMeasurementsParameters";
        }
    }
    //------------------------------------------------------------------------
}
