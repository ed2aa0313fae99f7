using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeRrcDCCHMessage
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcDCCHMessage
    {
        public static void FormatIE(this Messages.BraneNia.IeRrcDCCHMessage ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Event
", String.Format(@"{0} ({1})", ie.Event, RrcDcchMessageEventTypeTable.Lookup(ie.Event))
);
        }

        public static string GetValueText(this Messages.BraneNia.IeRrcDCCHMessage ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeRrcDCCHMessage ie)
        {
            return @"RrcDCCHMessage";
        }
    }
}
