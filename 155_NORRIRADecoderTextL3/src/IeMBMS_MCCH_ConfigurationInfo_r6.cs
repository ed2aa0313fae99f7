using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_MCCH_ConfigurationInfo_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_MCCH_ConfigurationInfo_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("accessInfoPeriodCoefficient", ie.accessInfoPeriodCoefficient);
            formatData.AddField("repetitionPeriodCoefficient", ie.repetitionPeriodCoefficient);
            formatData.AddField("modificationPeriodCoefficient", ie.modificationPeriodCoefficient);
            formatData.BeginIE("rlc-Info",NORRIRA.Decoder.Text.L3.IeRLC_Info_MCCH_r6.GetValueText(ie.rlc_Info));
            NORRIRA.Decoder.Text.L3.IeRLC_Info_MCCH_r6.FormatIE(ie.rlc_Info, formatData, context);
            formatData.EndIE();
            if (ie.Optionaltctf_Presence != null)
            {
                string text1 = string.Empty;
                text1 = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MBMS_TCTF_PresenceTable.Lookup(ie.Optionaltctf_Presence.Value));
                
                formatData.AddField("tctf-Presence", text1);
            
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_MCCH_ConfigurationInfo_r6 ie)
        {
            string returnValue = string.Empty;
            return returnValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_MCCH_ConfigurationInfo_r6 ie)
        {
            string returnValue = "MBMS_MCCH_ConfigurationInfo_r6";
            return returnValue;        
        }
    }
}
