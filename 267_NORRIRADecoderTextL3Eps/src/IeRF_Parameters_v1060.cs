using System;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3Eps
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRF_Parameters_v1060  
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1060 ie, FormatData formatData, TextDecoderContext context)
        {
            // Begin level 1
            formatData.BeginIE("Supported Band Combination Ext r10", IeSupportedBandCombinationExt_r10.GetValueText(ie.supportedBandCombinationExt_r10));
            IeSupportedBandCombinationExt_r10.FormatIE(ie.supportedBandCombinationExt_r10, formatData, context);
            formatData.EndIE();

            // AUTO-CODER: BEGIN-USERTAG(afterFormatIE)
            // AUTO-CODER: END-USERTAG
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1060 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetValueText)
            // AUTO-CODER: END-USERTAG

            return String.Empty;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRF_Parameters_v1060 ie)
        {

            // AUTO-CODER: BEGIN-USERTAG(beforeGetName)
            // AUTO-CODER: END-USERTAG

            return "RF Parameters v1060";
        }
    }
}
