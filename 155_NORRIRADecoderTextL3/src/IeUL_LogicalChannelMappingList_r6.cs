namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMappingList_r6
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappingList_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            // rlc-LogicalChannelMappingIndicator : UL-LogicalChannelMappingList-r6.rlc-LogicalChannelMappingIndicator
            {
                string v147 = string.Empty;
                if (ie.rlc_LogicalChannelMappingIndicator == 0)
                {
                    v147 = "False";
                }
                else
                {
                    v147 = "True";
                }
                formatData.AddField("rlc-LogicalChannelMappingIndicator", v147);
            }

            #region Sequence

            {
                string nameBase = string.Empty;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("ul-LogicalChannelMapping", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping_r6 seq0 in ie._sequence_1)
                    {
                        formatData.BeginArrayItem(nameBase);
                        global::NORRIRA.Decoder.Text.L3.IeUL_LogicalChannelMapping_r6.FormatIE(seq0, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

          #endregion Sequence
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappingList_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMappingList_r6 ie)
        {
            return "UL_LogicalChannelMappingList_r6";
        }
    }
}
