using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public static class IeIndividualTS_Interference
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIndividualTS_Interference ie, FormatData formatData, TextDecoderContext context)
        {
                formatData.BeginIE("timeslot", ie.timeslot.GetValueText());
                ie.timeslot.FormatIE(formatData, context);
                formatData.EndIE();
                formatData.BeginIE("ul-TimeslotInterference", ie.ul_TimeslotInterference.GetValueText());
                ie.ul_TimeslotInterference.FormatIE(formatData, context);
                formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIndividualTS_Interference ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIndividualTS_Interference ie)
        {
            return "IndividualTS_Interference";
        }
    } // class
} // ns
