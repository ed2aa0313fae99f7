namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_TranspChInfoForEachTrCh_r6
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForEachTrCh_r6 ie, 
                    FormatData formatData,
                    TextDecoderContext context)
        {
            string valueText = string.Empty;
            
            //Format the Sequenceof List
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-TranspChInfoForEachTrCh-r6", string.Empty);
                foreach (var _item in ie._sequence_1)
                {
                    formatData.BeginArrayItem(valueText);
                    IeMBMS_TranspChInfoForTrCh_r6.FormatIE(_item, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForEachTrCh_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_TranspChInfoForEachTrCh_r6 ie)
        {
            return "MBMS_TranspChInfoForEachTrCh_r6";
        }
    }
}
