namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSTimeModelsList_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            string strSequenceArrayItem_UE_Positioning_GANSS_TimeModel_va40ext = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSTimeModelsList-va40ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeUE_Positioning_GANSS_TimeModel_va40ext sequenceItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strSequenceArrayItem_UE_Positioning_GANSS_TimeModel_va40ext);
                    IeUE_Positioning_GANSS_TimeModel_va40ext.FormatIE(sequenceItem, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList_va40ext ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSTimeModelsList_va40ext ie)
        {
            return "GANSSTimeModelsList_va40ext";
        }
    }
}
