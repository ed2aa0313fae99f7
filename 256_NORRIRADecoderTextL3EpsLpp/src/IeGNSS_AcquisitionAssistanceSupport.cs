using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region GNSS_AcquisitionAssistanceSupport format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AcquisitionAssistanceSupport
    {
        #region GNSS_AcquisitionAssistanceSupport FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeGNSS_AcquisitionAssistanceSupport ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalExtension0 != null)
                {
                	formatData.BeginIE("extendedConfidenceSupport-r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalExtension0.confidenceSupport_r10));
                	IeDummyIE.FormatIE(ie.OptionalExtension.OptionalExtension0.confidenceSupport_r10, formatData, context); 
                	formatData.EndIE();
                }
                
                if (ie.OptionalExtension.OptionalExtension1 != null)
                {
                	formatData.BeginIE("dopplerUncertaintyExtSupport-r10", IeDummyIE.GetValueText(ie.OptionalExtension.OptionalExtension1.dopplerUncertaintyExtSupport_r10));
                	IeDummyIE.FormatIE(ie.OptionalExtension.OptionalExtension1.dopplerUncertaintyExtSupport_r10, formatData, context); 
                	formatData.EndIE();
                }
                
                IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeGNSS_AcquisitionAssistanceSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeGNSS_AcquisitionAssistanceSupport ie)
        {
            return "GNSS_AcquisitionAssistanceSupport-v1020";
        }

        #endregion
    }

    #endregion
}
