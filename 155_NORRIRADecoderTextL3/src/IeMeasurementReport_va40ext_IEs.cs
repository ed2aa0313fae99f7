using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using IeDummyIE = NORRIRA.Decoder.Text.SharedUtility.IeDummyIE;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeMeasurementReport_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_va40ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaleventResults != null) 
            {
                formatData.BeginIE("eventResults", IeEventResults_va40ext.GetValueText(ie.OptionaleventResults));
                IeEventResults_va40ext.FormatIE(ie.OptionaleventResults, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalloggedMeasAvailable != null) 
            {
                formatData.BeginIE("loggedMeasAvailable: true", IeDummyIE.GetValueText(ie.OptionalloggedMeasAvailable));
                IeDummyIE.FormatIE(ie.OptionalloggedMeasAvailable, formatData, context);

                formatData.EndIE();
            }

            if (ie.OptionalloggedANRResultsAvailable != null) 
            {
                formatData.BeginIE("loggedANRResultsAvailable: true", IeDummyIE.GetValueText(ie.OptionalloggedANRResultsAvailable));
                IeDummyIE.FormatIE(ie.OptionalloggedANRResultsAvailable, formatData, context);

                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_va40ext_IEs ie)
        {
            return string.Empty;

        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_va40ext_IEs ie)
       { 
            return @"MeasurementReport_va40ext_IEs";
       }
    }
}
