using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeFirstSegmentShort
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFirstSegmentShort ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string s = string.Empty;
            s = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SIB_TypeTable.Lookup(ie.sib_Type));
            formatData.AddField("sib-Type", s);
            formatData.BeginIE("seg-Count", NORRIRA.Decoder.Text.L3.IeSegCount.GetValueText(ie.seg_Count));
            NORRIRA.Decoder.Text.L3.IeSegCount.FormatIE(ie.seg_Count, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("sib-Data-variable", NORRIRA.Decoder.Text.L3.IeSIB_Data_variable.GetValueText(ie.sib_Data_variable));
            NORRIRA.Decoder.Text.L3.IeSIB_Data_variable.FormatIE(ie.sib_Data_variable, formatData, context);
            formatData.EndIE();
        } //end method

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFirstSegmentShort ie)
        {
            string s = string.Empty;
            return s;
        } //end method

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFirstSegmentShort ie)
        {
            string s = "FirstSegmentShort";
            return s;
        } //end method
    } // end class
} //end namespace
