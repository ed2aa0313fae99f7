using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeHTTPResponse
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHTTPResponse
    {
        public static void FormatIE(this Messages.BraneNia.IeHTTPResponse ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"HTTPResponseCode
", String.Format(@"{0} ({1})", ie.HTTPResponseCode, TvpHTTPResponseCodeTypeTable.Lookup(ie.HTTPResponseCode))
);
        }

        public static string GetValueText(this Messages.BraneNia.IeHTTPResponse ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeHTTPResponse ie)
        {
            return @"HTTPResponse";
        }
    }
}
