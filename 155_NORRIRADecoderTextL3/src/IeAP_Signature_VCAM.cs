#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAP_Signature_VCAM {
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAP_Signature_VCAM ie, FormatData formatData, TextDecoderContext context) {
            formatData.BeginIE("ap-Signature", IeAP_Signature.GetValueText( ie.ap_Signature));
            IeAP_Signature.FormatIE(ie.ap_Signature, formatData, context);
            formatData.EndIE();
            if ((null != ie.OptionalavailableAP_SubchannelList)) {
                formatData.BeginIE("availableAP-SubchannelList", IeAvailableAP_SubchannelList.GetValueText( ie.OptionalavailableAP_SubchannelList));
                IeAvailableAP_SubchannelList.FormatIE(ie.OptionalavailableAP_SubchannelList, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeAP_Signature_VCAM ie) {
            return String.Empty;
        }
        
        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeAP_Signature_VCAM ie) {
            return "AP_Signature_VCAM";
        }
    }
}

#pragma warning restore 1591
