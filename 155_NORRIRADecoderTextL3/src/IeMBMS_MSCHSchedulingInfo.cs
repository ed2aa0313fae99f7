namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_MSCHSchedulingInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_MSCHSchedulingInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string schedulingPeriodString = string.Empty;
            if (ie._choice_2 == 0)
            {
                schedulingPeriodString = "schedulingPeriod-32-Offset";            
            }
            else if (ie._choice_2 == 1)
            {
                schedulingPeriodString = "schedulingPeriod-64-Offset";            
            }
            else if (ie._choice_2 == 2)
            {
                schedulingPeriodString = "schedulingPeriod-128-Offset";            
            }
            else if (ie._choice_2 == 3)
            {
                schedulingPeriodString = "schedulingPeriod-256-Offset";            
            }
            else if (ie._choice_2 == 4)
            {
                schedulingPeriodString = "schedulingPeriod-512-Offset";            
            }
            else if (ie._choice_2 == 5)
            {
                schedulingPeriodString = "schedulingPeriod-1024-Offset";            
            }
            else
            {
                schedulingPeriodString = "ERROR Unknown choice";
            }
            formatData.AddField("MBMS-MSCHSchedulingInfo", schedulingPeriodString);
            
            if (ie.OptionalschedulingPeriod_32_Offset != null)
            {
                formatData.AddField("schedulingPeriod-32-Offset", ie.OptionalschedulingPeriod_32_Offset);
            }
            if (ie.OptionalschedulingPeriod_64_Offset != null)
            {
                formatData.AddField("schedulingPeriod-64-Offset", ie.OptionalschedulingPeriod_64_Offset);
            }
            if (ie.OptionalschedulingPeriod_128_Offset != null)
            {
                formatData.AddField("schedulingPeriod-128-Offset", ie.OptionalschedulingPeriod_128_Offset);
            }
            if (ie.OptionalschedulingPeriod_256_Offset != null)
            {
                formatData.AddField("schedulingPeriod-256-Offset", ie.OptionalschedulingPeriod_256_Offset);
            }
            if (ie.OptionalschedulingPeriod_512_Offset != null)
            {
                formatData.AddField("schedulingPeriod-512-Offset", ie.OptionalschedulingPeriod_512_Offset);
            }
            if (ie.OptionalschedulingPeriod_1024_Offset != null)
            {
                formatData.AddField("schedulingPeriod-1024-Offset", ie.OptionalschedulingPeriod_1024_Offset);
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_MSCHSchedulingInfo ie)
        {            
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMBMS_MSCHSchedulingInfo ie)
        {
            return "MBMS_MSCHSchedulingInfo";
        }
    }
}
