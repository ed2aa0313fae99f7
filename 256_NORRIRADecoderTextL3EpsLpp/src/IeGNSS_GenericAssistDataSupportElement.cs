using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_GenericAssistDataSupportElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataSupportElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-ID", IeGNSS_ID.GetValueText(ie.gnss_ID));
            IeGNSS_ID.FormatIE(ie.gnss_ID, formatData, context);
            formatData.EndIE();
            
            if(ie.Optionalsbas_ID != null)
            {
                formatData.BeginIE("sbas-ID", IeSBAS_ID.GetValueText(ie.Optionalsbas_ID));
                IeSBAS_ID.FormatIE(ie.Optionalsbas_ID, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_TimeModelsSupport != null)
            {
                formatData.BeginIE("gnss-TimeModelsSupport", IeGNSS_TimeModelListSupport.GetValueText(ie.Optionalgnss_TimeModelsSupport));
                IeGNSS_TimeModelListSupport.FormatIE(ie.Optionalgnss_TimeModelsSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_DifferentialCorrectionsSupport != null)
            {
                formatData.BeginIE("gnss-DifferentialCorrectionsSupport", IeGNSS_DifferentialCorrectionsSupport.GetValueText(ie.Optionalgnss_DifferentialCorrectionsSupport));
                IeGNSS_DifferentialCorrectionsSupport.FormatIE(ie.Optionalgnss_DifferentialCorrectionsSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_NavigationModelSupport != null)
            {
                formatData.BeginIE("gnss-NavigationModelSupport", IeGNSS_NavigationModelSupport.GetValueText(ie.Optionalgnss_NavigationModelSupport));
                IeGNSS_NavigationModelSupport.FormatIE(ie.Optionalgnss_NavigationModelSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_RealTimeIntegritySupport != null)
            {
                formatData.BeginIE("gnss-RealTimeIntegritySupport", IeGNSS_RealTimeIntegritySupport.GetValueText(ie.Optionalgnss_RealTimeIntegritySupport));
                IeGNSS_RealTimeIntegritySupport.FormatIE(ie.Optionalgnss_RealTimeIntegritySupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_DataBitAssistanceSupport != null)
            {
                formatData.BeginIE("gnss-DataBitAssistanceSupport", IeGNSS_DataBitAssistanceSupport.GetValueText(ie.Optionalgnss_DataBitAssistanceSupport));
                IeGNSS_DataBitAssistanceSupport.FormatIE(ie.Optionalgnss_DataBitAssistanceSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_AcquisitionAssistanceSupport != null)
            {
                formatData.BeginIE("gnss-AcquisitionAssistanceSupport", IeGNSS_AcquisitionAssistanceSupport.GetValueText(ie.Optionalgnss_AcquisitionAssistanceSupport));
                IeGNSS_AcquisitionAssistanceSupport.FormatIE(ie.Optionalgnss_AcquisitionAssistanceSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_AlmanacSupport != null)
            {
                formatData.BeginIE("gnss-AlmanacSupport", IeGNSS_AlmanacSupport.GetValueText(ie.Optionalgnss_AlmanacSupport));
                IeGNSS_AlmanacSupport.FormatIE(ie.Optionalgnss_AlmanacSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_UTC_ModelSupport != null)
            {
                formatData.BeginIE("gnss-UTC-ModelSupport", IeGNSS_UTC_ModelSupport.GetValueText(ie.Optionalgnss_UTC_ModelSupport));
                IeGNSS_UTC_ModelSupport.FormatIE(ie.Optionalgnss_UTC_ModelSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.Optionalgnss_AuxiliaryInformationSupport != null)
            {
                formatData.BeginIE("gnss-AuxiliaryInformationSupport", IeGNSS_AuxiliaryInformationSupport.GetValueText(ie.Optionalgnss_AuxiliaryInformationSupport));
                IeGNSS_AuxiliaryInformationSupport.FormatIE(ie.Optionalgnss_AuxiliaryInformationSupport, formatData, context);
                formatData.EndIE();
            }	
            
            if(ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataSupportElement ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataSupportElement ie)
        {
            return "GNSS-GenericAssistDataSupportElement";
        }

    }
}
