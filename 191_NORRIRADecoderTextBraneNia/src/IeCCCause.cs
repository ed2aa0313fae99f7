using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCCCause
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeCCCause ie, FormatData formatData, TextDecoderContext context)
        {
            string valueText = string.Empty;

            if (ie.CcCause <= 31)
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_0_31Table.Lookup(ie.CcCause));
            }
            else if (ie.CcCause <= 47)
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_32_47Table.Lookup(ie.CcCause));
            }
            else if (ie.CcCause <= 63)
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_48_63Table.Lookup(ie.CcCause));
            }
            else if (ie.CcCause <= 79)
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_64_79Table.Lookup(ie.CcCause));
            }
            else if (ie.CcCause <= 95)
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_80_95Table.Lookup(ie.CcCause));
            }
            else if (ie.CcCause <= 111)
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_96_111Table.Lookup(ie.CcCause));
            }
            else
            {
                valueText = string.Format("{0} ({1})", ie.CcCause, Text.L3.Tables.CauseValue_112_127Table.Lookup(ie.CcCause));
            }

            formatData.AddField("CCCause", valueText);
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeCCCause ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeCCCause ie) { return "IeCCCause"; }
    }
}
