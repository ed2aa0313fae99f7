using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_RealTimeIntegrity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_RealTimeIntegrity ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-BadSignalList", IeGNSS_BadSignalList.GetValueText(ie.gnss_BadSignalList));
            IeGNSS_BadSignalList.FormatIE(ie.gnss_BadSignalList, formatData, context);
            formatData.EndIE();
            
            if(ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_RealTimeIntegrity ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_RealTimeIntegrity ie)
        {
            return "GNSS-RealTimeIntegrity";
        }
    }
}
