namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_GenericAssistDataElement
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataElement ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-ID", IeGNSS_ID.GetValueText(ie.gnss_ID));
            IeGNSS_ID.FormatIE(ie.gnss_ID, formatData, context);
            formatData.EndIE();
            if (ie.Optionalsbas_ID != null)
            {
                formatData.BeginIE("sbas-ID", IeSBAS_ID.GetValueText(ie.Optionalsbas_ID));
                IeSBAS_ID.FormatIE(ie.Optionalsbas_ID, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_TimeModels != null)
            {
                formatData.BeginIE("gnss-TimeModels", IeGNSS_TimeModelList.GetValueText(ie.Optionalgnss_TimeModels));
                IeGNSS_TimeModelList.FormatIE(ie.Optionalgnss_TimeModels, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_DifferentialCorrections != null)
            {
                formatData.BeginIE("gnss-DifferentialCorrections", IeGNSS_DifferentialCorrections.GetValueText(ie.Optionalgnss_DifferentialCorrections));
                IeGNSS_DifferentialCorrections.FormatIE(ie.Optionalgnss_DifferentialCorrections, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_NavigationModel != null)
            {
                formatData.BeginIE("gnss-NavigationModel", IeGNSS_NavigationModel.GetValueText(ie.Optionalgnss_NavigationModel));
                IeGNSS_NavigationModel.FormatIE(ie.Optionalgnss_NavigationModel, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_RealTimeIntegrity != null)
            {
                formatData.BeginIE("gnss-RealTimeIntegrity", IeGNSS_RealTimeIntegrity.GetValueText(ie.Optionalgnss_RealTimeIntegrity));
                IeGNSS_RealTimeIntegrity.FormatIE(ie.Optionalgnss_RealTimeIntegrity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_DataBitAssistance != null)
            {
                formatData.BeginIE("gnss-DataBitAssistance", IeGNSS_DataBitAssistance.GetValueText(ie.Optionalgnss_DataBitAssistance));
                IeGNSS_DataBitAssistance.FormatIE(ie.Optionalgnss_DataBitAssistance, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_AcquisitionAssistance != null)
            {
                formatData.BeginIE("gnss-AcquisitionAssistance", IeGNSS_AcquisitionAssistance.GetValueText(ie.Optionalgnss_AcquisitionAssistance));
                IeGNSS_AcquisitionAssistance.FormatIE(ie.Optionalgnss_AcquisitionAssistance, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_Almanac != null)
            {
                formatData.BeginIE("gnss-Almanac", IeGNSS_Almanac.GetValueText(ie.Optionalgnss_Almanac));
                IeGNSS_Almanac.FormatIE(ie.Optionalgnss_Almanac, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_UTC_Model != null)
            {
                formatData.BeginIE("gnss-UTC-Model", IeGNSS_UTC_Model.GetValueText(ie.Optionalgnss_UTC_Model));
                IeGNSS_UTC_Model.FormatIE(ie.Optionalgnss_UTC_Model, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgnss_AuxiliaryInformation != null)
            {
                formatData.BeginIE("gnss-AuxiliaryInformation", IeGNSS_AuxiliaryInformation.GetValueText(ie.Optionalgnss_AuxiliaryInformation));
                IeGNSS_AuxiliaryInformation.FormatIE(ie.Optionalgnss_AuxiliaryInformation, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataElement ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_GenericAssistDataElement ie)
        {
            return "GNSS-GenericAssistDataElement";
        }
    }
}
