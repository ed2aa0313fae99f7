namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_MSCH_ConfigurationInfo_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_MSCH_ConfigurationInfo_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmschShedulingInfo != null)
            {
                formatData.BeginIE("mschShedulingInfo", IeMBMS_MSCHSchedulingInfo.GetValueText(ie.OptionalmschShedulingInfo));
                ie.OptionalmschShedulingInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalrlc_Info != null)
            {
                formatData.BeginIE("rlc-Info", IeRLC_Info_MSCH_r6.GetValueText(ie.Optionalrlc_Info));
                ie.Optionalrlc_Info.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltctf_Presence != null)
            {
                string parameterString = string.Empty;

                parameterString = string.Format("{0}", MBMS_TCTF_PresenceTable.Lookup(ie.Optionaltctf_Presence.Value));
                formatData.AddField("tctf-Presence", parameterString);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_MSCH_ConfigurationInfo_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_MSCH_ConfigurationInfo_r6 ie)
        {
            return "MBMS_MSCH_ConfigurationInfo_r6";
        }
    }
}
