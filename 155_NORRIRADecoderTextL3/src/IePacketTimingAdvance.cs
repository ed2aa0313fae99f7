namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketTimingAdvance
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePacketTimingAdvance ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalVALUE != null)
            {
                formatData.AddField("TIMING_ADVANCE_VALUE", ie.OptionalVALUE.TIMING_ADVANCE_VALUE);
            }
            if (ie.OptionalINDEX != null)
            {
                formatData.AddField("TIMING_ADVANCE_INDEX", ie.OptionalINDEX.TIMING_ADVANCE_INDEX);
                formatData.AddField("TIMING_ADVANCE_TIMESLOT_NUMBER", ie.OptionalINDEX.TIMING_ADVANCE_TIMESLOT_NUMBER);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePacketTimingAdvance ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePacketTimingAdvance ie)
        {
            return "Packet Timing Advance";
        }	
    }
}
