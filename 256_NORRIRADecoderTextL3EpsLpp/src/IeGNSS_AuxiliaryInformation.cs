using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_AuxiliaryInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformation ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalNormalScope != null)
            {
                String scopeText = string.Empty;
                
                switch(ie.OptionalNormalScope._choice_2)
                {
                    
                    case NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformation_NormalExtended.ChoiceEnum.normalScope:
                        scopeText = "Normal";
                        break;

                    case NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformation_NormalExtended.ChoiceEnum.extendedScope:
                        scopeText = "Extended";
                        break;
                    
                    default:
                        scopeText = "?";
                        break;
                }

                formatData.AddField("Scope", scopeText);

                if (ie.OptionalNormalScope.Optionalgnss_ID_GPS != null)
                {
                    formatData.BeginIE("Normal Scope", IeGNSS_ID_GPS.GetValueText(ie.OptionalNormalScope.Optionalgnss_ID_GPS));
                    IeGNSS_ID_GPS.FormatIE(ie.OptionalNormalScope.Optionalgnss_ID_GPS, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNormalScope.Optionalgnss_ID_GLONASS != null)
                {
                    formatData.BeginIE("Extended Scope", IeGNSS_ID_GLONASS.GetValueText(ie.OptionalNormalScope.Optionalgnss_ID_GLONASS));
                    IeGNSS_ID_GLONASS.FormatIE(ie.OptionalNormalScope.Optionalgnss_ID_GLONASS, formatData, context);
                    formatData.EndIE();
                }		
            }	
            
            if(ie.OptionalExtendedScope != null)
            {
                formatData.AddField("???", "Unsupported");
                
                formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }	
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformation ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformation ie)
        {
            return "GNSS-AuxiliaryInformation";
        }
    }
}
