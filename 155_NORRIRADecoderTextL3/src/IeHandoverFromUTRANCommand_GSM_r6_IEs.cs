using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeHandoverFromUTRANCommand_GSM_r6_IEs
{

    public static void FormatIE(this  NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r6_IEs ie, FormatData formatData, TextDecoderContext context)
    { 
        if (ie.OptionalactivationTime != null)
        {
            formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
      
            IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
            formatData.EndIE();
        }

        if (ie.OptionaltoHandoverRAB_Info != null)
        {
            formatData.BeginIE("toHandoverRAB-Info", IeRAB_InformationList_r6.GetValueText(ie.OptionaltoHandoverRAB_Info));
      
            IeRAB_InformationList_r6.FormatIE(ie.OptionaltoHandoverRAB_Info, formatData, context);
            formatData.EndIE();
        }

        string frequency_bandString = string.Empty;
      
        frequency_bandString = string.Format("{0}",Tables.Frequency_BandTable.Lookup(ie.frequency_band));
        formatData.AddField("frequency-band", frequency_bandString);
        string gsm_messageString = string.Empty;
      
        if (ie._choice_2 == 0) 
        {
            gsm_messageString = "single-GSM-Message";
        }
        else 
        if (ie._choice_2 == 1) 
        {
            gsm_messageString = "gsm-MessageList";
        }
        else 
        {
            gsm_messageString = "ERROR Unknown choice";
        }
        formatData.AddField("gsm-message", gsm_messageString);

        if (ie.Optionalgsm_MessageListgsm_Messages != null)
        {
            formatData.BeginIE("gsm-Messages", IeGSM_MessageList.GetValueText(ie.Optionalgsm_MessageListgsm_Messages));
      
            IeGSM_MessageList.FormatIE(ie.Optionalgsm_MessageListgsm_Messages, formatData, context);
            formatData.EndIE();
        }

        if (ie.Optionalgeran_SystemInfoType != null)
        {
            string geran_SystemInfoTypeString = string.Empty;
      
            if (ie.Optionalgeran_SystemInfoType._choice_4 == 0) 
            {
                geran_SystemInfoTypeString = "sI";
            }
            else 
            if (ie.Optionalgeran_SystemInfoType._choice_4 == 1) 
            {
                geran_SystemInfoTypeString = "pSI";
            }
            else 
            {
                geran_SystemInfoTypeString = "ERROR Unknown choice";
            }
            formatData.AddField("geran-SystemInfoType", geran_SystemInfoTypeString);
            if (ie.Optionalgeran_SystemInfoType.OptionalsI != null)
            {
                formatData.BeginIE("sI", IeGERAN_SystemInformation.GetValueText(ie.Optionalgeran_SystemInfoType.OptionalsI));
        
                IeGERAN_SystemInformation.FormatIE(ie.Optionalgeran_SystemInfoType.OptionalsI, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalgeran_SystemInfoType.OptionalpSI != null)
            {
                formatData.BeginIE("pSI", IeGERAN_SystemInformation.GetValueText(ie.Optionalgeran_SystemInfoType.OptionalpSI));
        
                IeGERAN_SystemInformation.FormatIE(ie.Optionalgeran_SystemInfoType.OptionalpSI, formatData, context);
                formatData.EndIE();
            }
        }
    }

        public static string GetValueText(this  NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r6_IEs ie)
        {
            string valueText = string.Empty;
            return valueText;
        }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_GSM_r6_IEs ie)
    {
        return "HandoverFromUTRANCommand_GSM_r6_IEs";
    }
}
} // NORRIRA.Decoder.Text.L3
