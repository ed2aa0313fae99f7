using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType3_v670ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v670ext ie, FormatData formatData, TextDecoderContext context)
        {
            if(ie.OptionaldomainSpecificAccessRestrictionParametersForPLMNOfMIB != null)
            {
                formatData.BeginIE("domainSpecificAccessRestrictionParametersForPLMNOfMIB", IeDomainSpecificAccessRestrictionParam_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestrictionParametersForPLMNOfMIB));
                IeDomainSpecificAccessRestrictionParam_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestrictionParametersForPLMNOfMIB, formatData, context);
                
                formatData.EndIE();
            }

            if(ie.OptionaldomainSpecificAccessRestictionForSharedNetwork != null)
            {
                formatData.BeginIE("domainSpecificAccessRestictionForSharedNetwork", IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext.GetValueText(ie.OptionaldomainSpecificAccessRestictionForSharedNetwork));
                IeDomainSpecificAccessRestrictionForSharedNetwork_v670ext.FormatIE(ie.OptionaldomainSpecificAccessRestictionForSharedNetwork, formatData, context);
                
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v670ext ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType3_v670ext ie)
        {
            return "SysInfoType3_v670ext";
        }
    }
}
