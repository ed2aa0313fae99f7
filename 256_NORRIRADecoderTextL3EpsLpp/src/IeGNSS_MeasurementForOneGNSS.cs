using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_MeasurementForOneGNSS
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_MeasurementForOneGNSS ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-ID", IeGNSS_ID.GetValueText(ie.gnss_ID));
            IeGNSS_ID.FormatIE(ie.gnss_ID, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("gnss-SgnMeasList", IeGNSS_SgnMeasList.GetValueText(ie.gnss_SgnMeasList));
            IeGNSS_SgnMeasList.FormatIE(ie.gnss_SgnMeasList, formatData, context);
            formatData.EndIE();
            
            if(ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_MeasurementForOneGNSS ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_MeasurementForOneGNSS ie)
        {
            return "GNSS-MeasurementForOneGNSS";
        }
    }
}
