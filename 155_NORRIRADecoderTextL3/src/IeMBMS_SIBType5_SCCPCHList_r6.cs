namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
   using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_SIBType5_SCCPCHList_r6
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCHList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string formatOpt = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-SIBType5-SCCPCHList-r6", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCH_r6 item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(formatOpt);
                    IeMBMS_SIBType5_SCCPCH_r6.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCHList_r6 ie)
        {
            string strValue = string.Empty;
            return strValue;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_SIBType5_SCCPCHList_r6 ie)
        {
            return "MBMS_SIBType5_SCCPCHList_r6";
        }
    }
}
