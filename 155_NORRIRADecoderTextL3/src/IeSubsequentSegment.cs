#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
# region Generated File
        
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubsequentSegment
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSubsequentSegment ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#pragma warning restore 1591

            {
                String LookupResult2 = String.Empty;
                LookupResult2 = String.Format("{0}", SIB_TypeTable.Lookup(ie.sib_Type));
                formatData.AddField("sib-Type", LookupResult2);
            }
                    
            formatData.BeginIE("segmentIndex", IeSegmentIndex.GetValueText(ie.segmentIndex));
            ie.segmentIndex.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("sib-Data-fixed", IeSIB_Data_fixed.GetValueText(ie.sib_Data_fixed));
            ie.sib_Data_fixed.FormatIE(formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSubsequentSegment ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSubsequentSegment ie)
        {
            return "SubsequentSegment";
        }
    }
    # endregion
}
#pragma warning restore 1591
