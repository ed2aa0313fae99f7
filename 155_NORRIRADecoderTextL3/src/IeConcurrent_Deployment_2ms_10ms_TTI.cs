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
    public static class IeConcurrent_Deployment_2ms_10ms_TTI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeConcurrent_Deployment_2ms_10ms_TTI ie, FormatData formatData, TextDecoderContext context)
        {
            string signalString = string.Empty;
            if(ie._choice_2 == 0)
            {
                signalString = "fixed";
            }
            else if(ie._choice_2 == 1)
            {
                signalString = "threshold-based";
            }
            else
            {
                signalString = "ERROR Unknown choice";
            }
            formatData.AddField("tti-selection", signalString);

            if(ie.Optionalfixed_TTI_Selection.HasValue)
            {
                signalString = string.Empty;
                if(ie.Optionalfixed_TTI_Selection.GetValueOrDefault() == 0)
                {
                    signalString = "tti2";
                }
                else if(ie.Optionalfixed_TTI_Selection.GetValueOrDefault() == 1)
                {
                    signalString = "tti10";
                }
                else
                {
                    signalString = "ERROR Unknown enum";
                }
                formatData.AddField("fixed-TTI-Selection", signalString);
            }
            if(ie.Optionalthreshold_based != null)
            {
                formatData.AddField("common-E-DCH-TTI-Selection-Thresh", ie.Optionalthreshold_based.common_E_DCH_TTI_Selection_Thresh);
            }
            formatData.AddField("concurrent-TTI-Partition-Index", ie.concurrent_TTI_Partition_Index);
            if(ie.OptionalcommonEDCHSystemInfoParamConcurrentTTI != null)
            {
                formatData.BeginIE("commonEDCHSystemInfoParamConcurrentTTI", IeCommonEDCHSystemInfoParamConcurrentTTI.GetValueText(ie.OptionalcommonEDCHSystemInfoParamConcurrentTTI));
                IeCommonEDCHSystemInfoParamConcurrentTTI.FormatIE(ie.OptionalcommonEDCHSystemInfoParamConcurrentTTI, formatData, context);
                
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeConcurrent_Deployment_2ms_10ms_TTI ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeConcurrent_Deployment_2ms_10ms_TTI ie)
        {
            return "Concurrent_Deployment_2ms_10ms_TTI";
        }
    }
}
