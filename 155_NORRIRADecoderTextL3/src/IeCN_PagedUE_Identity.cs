using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCN_PagedUE_Identity
    {
        public static void FormatIE(this Messages.L3.IeCN_PagedUE_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = String.Empty;
            if (ie._choice_2 == 0)
            {
                sValue = "imsi-GSM-MAP";
            }
            else if (ie._choice_2 == 1)
            {
                sValue = "tmsi-GSM-MAP";
            }
            else if (ie._choice_2 == 2)
            {
                sValue = "p-TMSI-GSM-MAP";
            }
            else if (ie._choice_2 == 3)
            {
                sValue = "imsi-DS-41";
            }
            else if (ie._choice_2 == 4)
            {
                sValue = "tmsi-DS-41";
            }
            else if (ie._choice_2 == 5)
            {
                sValue = "spare3";
            }
            else if (ie._choice_2 == 6)
            {
                sValue = "spare2";
            }
            else if (ie._choice_2 == 7)
            {
                sValue = "spare1";
            }
            else
            {
                sValue = "ERROR Unknown choice";
            }
            formatData.AddField("CN-PagedUE-Identity", sValue);
            
            if (ie.Optionalimsi_GSM_MAP != null)
            {
                formatData.BeginIE("imsi-GSM-MAP", IeIMSI_GSM_MAP.GetValueText(ie.Optionalimsi_GSM_MAP));
                IeIMSI_GSM_MAP.FormatIE(ie.Optionalimsi_GSM_MAP, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaltmsi_GSM_MAP != null)
            {
                formatData.BeginIE("tmsi-GSM-MAP", IeTMSI_GSM_MAP.GetValueText(ie.Optionaltmsi_GSM_MAP));
                IeTMSI_GSM_MAP.FormatIE(ie.Optionaltmsi_GSM_MAP, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalp_TMSI_GSM_MAP != null)
            {
                formatData.BeginIE("p-TMSI-GSM-MAP", IeP_TMSI_GSM_MAP.GetValueText(ie.Optionalp_TMSI_GSM_MAP));
                IeP_TMSI_GSM_MAP.FormatIE(ie.Optionalp_TMSI_GSM_MAP, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionalimsi_DS_41 != null)
            {
                formatData.BeginIE("imsi-DS-41", IeIMSI_DS_41.GetValueText(ie.Optionalimsi_DS_41));
                IeIMSI_DS_41.FormatIE(ie.Optionalimsi_DS_41, formatData, context);
                formatData.EndIE();
            }
            
            if (ie.Optionaltmsi_DS_41 != null)
            {
                formatData.BeginIE("tmsi-DS-41", IeTMSI_DS_41.GetValueText(ie.Optionaltmsi_DS_41));
                IeTMSI_DS_41.FormatIE(ie.Optionaltmsi_DS_41, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeCN_PagedUE_Identity ie)
        {
            string ret = String.Empty;
            return ret;
        }

        public static string GetName(this Messages.L3.IeCN_PagedUE_Identity ie)
        {
            return "CN_PagedUE_Identity";
        }
    }
}
