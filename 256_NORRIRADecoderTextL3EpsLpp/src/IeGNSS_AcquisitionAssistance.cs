using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AcquisitionAssistance
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistance ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-SignalID", IeGNSS_SignalID.GetValueText(ie.gnss_SignalID));
            IeGNSS_SignalID.FormatIE(ie.gnss_SignalID, formatData, context);
            formatData.EndIE();
            
            formatData.BeginIE("gnss-AcquisitionAssistList", IeGNSS_AcquisitionAssistList.GetValueText(ie.gnss_AcquisitionAssistList));
            IeGNSS_AcquisitionAssistList.FormatIE(ie.gnss_AcquisitionAssistList, formatData, context);
            formatData.EndIE();
            
            if(ie.OptionalExtension != null)
            {
                if(ie.OptionalExtension.OptionalExtension0 != null)
                {
                    formatData.AddField("confidence-r10", ie.OptionalExtension.OptionalExtension0.confidence_r10);
                }	
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistance ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AcquisitionAssistance ie)
        {
            return "GNSS-AcquisitionAssistance";
        }
    }
}
