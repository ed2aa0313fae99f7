using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeConfigReportAmDl
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeConfigReportAmDl
    {
        public static void FormatIE(this Messages.BraneNia.IeConfigReportAmDl ie, FormatData formatData, TextDecoderContext context)
        {
            if (null != ie.OptionalCONTAINSDATA)
            {
                formatData.AddField(@"RBId
", ie.OptionalCONTAINSDATA.RBId
);
                formatData.AddField(@"InSeqDelivery
", ie.OptionalCONTAINSDATA.InSeqDelivery
);
                formatData.AddField(@"RxWinSize
", ie.OptionalCONTAINSDATA.RxWinSize
);
                formatData.AddField(@"TimerStatusPeriodic
", ie.OptionalCONTAINSDATA.TimerStatusPeriodic
);
                formatData.AddField(@"TimerStatusProhibit
", ie.OptionalCONTAINSDATA.TimerStatusProhibit
);
                formatData.AddField(@"TimerEPC-DAR
", ie.OptionalCONTAINSDATA.TimerEPC
);
                formatData.AddField(@"MissingPDUInd
", ie.OptionalCONTAINSDATA.MissingPDUInd
);
            } //  if (null != ie.OptionalCONTAINSDATA)
            if (null != ie.OptionalCONTAINSWINSIZE)
            {
                formatData.AddField(@"LastRLCPDUSize
", ie.OptionalCONTAINSWINSIZE.RLCPDUSize
);
            } //  if (null != ie.OptionalCONTAINSWINSIZE)
        }

        public static string GetValueText(this Messages.BraneNia.IeConfigReportAmDl ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeConfigReportAmDl ie)
        {
            return @"ConfigReportAmDl";
        }
    }
}
