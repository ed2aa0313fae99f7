namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAckNakRecord
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SubframeNumber", ie.SubframeNumber);
            formatData.AddField("SystemFrameNumber", ie.SystemFrameNumber);
            formatData.AddField("N_p", ie.N_p);
            formatData.AddField("N_p_plus_1", ie.N_p_plus_1);
            if (ie.OptionalmValueOfMinimumK != null)
            {
                formatData.AddField("mValueOfMinimumK", ie.OptionalmValueOfMinimumK);
            }
            formatData.AddField("FrameNumberOfStartOfBundle", ie.FrameNumberOfStartOfBundle);
            formatData.AddField("SubframeNumberOfStartOfBundle", ie.SubframeNumberOfStartOfBundle);
            formatData.AddField("FrameNumberOfEndOfBundle", ie.FrameNumberOfEndOfBundle);
            formatData.AddField("SubframeNumberOfEndOfBundle", ie.SubframeNumberOfEndOfBundle);
            formatData.AddField("BitmaskForBundledSubframe", string.Format("{0} ({1})", ie.BitmaskForBundledSubframe, QualcommUtility.ConvertToBinaryString(ie.BitmaskForBundledSubframe, 13)));
            if (ie.OptionalBundling != null)
            {
                formatData.AddField("n_cce", ie.OptionalBundling.n_cce);
            }
            if (ie.OptionalMultiplexing != null)
            {
                formatData.AddField("NumberOfNcceForMultiplexing", ie.OptionalMultiplexing.NumberOfNcceForMultiplexing);
            }
            if (ie.Optionaln_cce_i != null)
            {
                formatData.BeginArray("n_cce_i", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord.n_cce_iElement Optionaln_cce_iItem in ie.Optionaln_cce_i)
                {
                    string Optionaln_cce_iItemName = string.Empty;
                    formatData.BeginArrayItem(Optionaln_cce_iItemName);
                    formatData.AddField("n_cce_i", Optionaln_cce_iItem.n_cce_i_index_i);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.Optionalpadding1 != null)
            {
                formatData.BeginArray("padding1", string.Empty);
                foreach (byte Optionalpadding1Item in ie.Optionalpadding1)
                {
                    byte padding1 = 0;
                    padding1 = (byte)Optionalpadding1Item;
                    string Optionalpadding1ItemName = string.Empty;
                    Optionalpadding1ItemName = string.Format("{0}", padding1);
                    formatData.BeginArrayItem(Optionalpadding1ItemName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord ie)
        {
            return "Acknak Record";
        }
    }
}
