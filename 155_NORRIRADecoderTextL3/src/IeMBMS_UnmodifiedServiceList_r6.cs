namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;

    #pragma warning disable 162

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_UnmodifiedServiceList_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedServiceList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string serviceCountText = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-UnmodifiedServiceList-r6", string.Empty);
                foreach (var item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(serviceCountText);
                    IeMBMS_UnmodifiedService_r6.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedServiceList_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_UnmodifiedServiceList_r6 ie)
        {
            return "MBMS_UnmodifiedServiceList_r6";
        }
    }

    #pragma warning restore 162
}
