using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_NavigationModelReq
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelReq ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionalNormalScope != null)
            {
                String requestedNavScopeText = string.Empty;
                
                switch(ie.OptionalNormalScope._choice_2)
                {
                    case NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelReq_NormalExtended.ChoiceEnum.normalScope:
                        requestedNavScopeText = "Normal";
                        break;
                    case NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelReq_NormalExtended.ChoiceEnum.extendedScope:
                        requestedNavScopeText = "Extended";
                        break;
                    default:
                        requestedNavScopeText = "?";
                        break;
                }

                formatData.AddField("Requested Nav Scope", requestedNavScopeText);

                if (ie.OptionalNormalScope.OptionalstoredNavList != null)
                {
                    formatData.BeginIE("Normal Scope", IeStoredNavListInfo.GetValueText(ie.OptionalNormalScope.OptionalstoredNavList));
                    IeStoredNavListInfo.FormatIE(ie.OptionalNormalScope.OptionalstoredNavList, formatData, context);
                    formatData.EndIE();
                }	
                
                if(ie.OptionalNormalScope.OptionalreqNavList != null)
                {
                    formatData.BeginIE("Extended Scope", IeReqNavListInfo.GetValueText(ie.OptionalNormalScope.OptionalreqNavList));
                    IeReqNavListInfo.FormatIE(ie.OptionalNormalScope.OptionalreqNavList, formatData, context);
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

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelReq ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_NavigationModelReq ie)
        {
            return "GNSS-NavigationModelReq";
        }
    }
}
