using System;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfo3_SelectionParameters
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_SelectionParameters ie, FormatData formatData, TextDecoderContext context)
        {
            IeSysInfo3_CBQ.FormatIE(ie.cbq, formatData, context);
            formatData.AddField("Cell reselection offset", string.Format("({0}) {1} dB", ie.cell_reselect_offset, ie.cell_reselect_offset * 2));
            formatData.AddField("Temporary offset", string.Format("({0}) {1} dB", ie.temporary_offset, ie.temporary_offset * 10));
            string s = string.Empty;
            if (ie.penalty_time != 31)
            {
                s = string.Format("({0}) {1} s", ie.penalty_time, (ie.penalty_time + 1) * 20);
            }
            else
            {
                s = string.Format("({0}) Reserved ('Temporary offset' ignored)", ie.penalty_time);
            }

            formatData.AddField("Penalty time", s);
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_SelectionParameters ie)
        {
            String output = String.Empty;
            return output;

        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfo3_SelectionParameters ie)
        {
            String output = "Selection Parameters";
            return output;

        }
    }
}
