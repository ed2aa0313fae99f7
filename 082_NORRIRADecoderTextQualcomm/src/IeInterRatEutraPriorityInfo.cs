using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRatEutraPriorityInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeInterRatEutraPriorityInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Earfcn", ie.Earfcn);
            formatData.AddField("Priority", ie.Priority);
            formatData.AddField("qRxLevMinEutra", ie.qRxLevMinEutra);
            formatData.AddField("ThreshxHigh", ie.ThreshxHigh);
            formatData.AddField("ThreshxLow", ie.ThreshxLow);
            formatData.AddField("qQualMinEutra", ie.qQualMinEutra);
            String mappingText = string.Empty;
            mappingText = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.High2InclTable.Lookup(ie.High2Incl));
            formatData.AddField("High2Incl", mappingText);
            formatData.AddField("ThreshxHigh2", ie.ThreshxHigh2);
            String mappingText1 = string.Empty;
            mappingText1 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.Low2InclTable.Lookup(ie.Low2Incl));
            formatData.AddField("Low2Incl", mappingText1);
            formatData.AddField("ThreshxLow2", ie.ThreshxLow2);

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeInterRatEutraPriorityInfo ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeInterRatEutraPriorityInfo ie) 
        {
            return "Eutra Info";
        }
    }
}
