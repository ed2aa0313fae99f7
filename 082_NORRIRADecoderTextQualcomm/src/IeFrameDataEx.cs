namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrameDataEx
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFrameDataEx ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Expected Mux", string.Format(@"{0} ({1})", ie.expectedMux, ExpectedMuxValuesTable.Lookup(ie.expectedMux)));
            string muxValue = string.Empty;
            switch(ie.expectedMux)
            {
                case 15:
                    muxValue = string.Format(@"{0} ({1})", ie.actualMux, ActualMuxValues8kbpsTable.Lookup(ie.actualMux));
                    break;
                case 12:
                    muxValue = string.Format(@"{0} ({1})", ie.actualMux, ActualMuxValues13kbpsSetATable.Lookup(ie.actualMux));
                    break;
                case 13:
                    muxValue = string.Format(@"{0} ({1})", ie.actualMux, ActualMuxValues13kbpsSetBTable.Lookup(ie.actualMux));
                    break;
                default:
                    muxValue = string.Format(@"Reserved ({0})", ie.actualMux);
                    break;
            }
            formatData.AddField(@"Actual Mux", muxValue);
            formatData.AddField(@"Bit Errors", ie.BIT_ERRS);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFrameDataEx ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFrameDataEx ie)
        {
            return @"Frame extended indexes";
        }
    }
}
