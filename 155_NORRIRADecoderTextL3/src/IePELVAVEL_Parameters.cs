using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePELVAVEL_Parameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_Parameters ie, FormatData formatData, TextDecoderContext context)
        {
            string signalString = string.Empty;
            if(ie._choice_2 == 0)
            {
                signalString = "pelvavel-ParametersPerPLMN-List";
            }
            else if(ie._choice_2 == 1)
            {
                signalString = "pelvavel-ParametersForAll";
            }
            else
            {
                signalString = "ERROR Unknown choice";
            }
            formatData.AddField("PELVAVEL-Parameters", signalString);

            if(ie.Optionaleab_ParametersPerPLMN_List != null)
            {
                formatData.BeginIE("pelvavel-ParametersPerPLMN-List", IePELVAVEL_ParametersPerPLMN_List.GetValueText(ie.Optionaleab_ParametersPerPLMN_List));
                IePELVAVEL_ParametersPerPLMN_List.FormatIE(ie.Optionaleab_ParametersPerPLMN_List, formatData, context);
                
                formatData.EndIE();
            }

            if(ie.Optionaleab_ParametersForAll != null)
            {
                formatData.BeginIE("pelvavel-ParametersForAll", IeDomainSpecificPELVAVEL_Parameters.GetValueText(ie.Optionaleab_ParametersForAll));
                IeDomainSpecificPELVAVEL_Parameters.FormatIE(ie.Optionaleab_ParametersForAll, formatData, context);
                
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_Parameters ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePELVAVEL_Parameters ie)
        {
            return "PELVAVEL_Parameters";
        }
    }
}
