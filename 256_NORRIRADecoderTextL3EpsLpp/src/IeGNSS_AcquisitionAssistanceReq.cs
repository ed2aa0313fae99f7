using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AcquisitionAssistanceReq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistanceReq ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-SignalID-Req", IeGNSS_SignalID.GetValueText(ie.gnss_SignalID_Req));
            IeGNSS_SignalID.FormatIE(ie.gnss_SignalID_Req, formatData, context);
            formatData.EndIE();
            
            if(ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistanceReq ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistanceReq ie)
        {
            return "GNSS-AcquisitionAssistanceReq";
        }
    }
}
