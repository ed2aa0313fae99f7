using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_NavigationModel
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModel ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("nonBroadcastIndFlag", ie.nonBroadcastIndFlag);
            
            formatData.BeginIE("gnss-SatelliteList", IeGNSS_NavModelSatelliteList.GetValueText(ie.gnss_SatelliteList));
            IeGNSS_NavModelSatelliteList.FormatIE(ie.gnss_SatelliteList, formatData, context);
            formatData.EndIE();
            
            if(ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModel ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModel ie)
        {
            return "GNSS-NavigationModel";
        }
    }
}
