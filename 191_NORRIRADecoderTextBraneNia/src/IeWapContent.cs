using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeWapContent
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWapContent
    {
        public static void FormatIE(this Messages.BraneNia.IeWapContent ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"DownloadedSize
", ie.DownloadedSize
);
            formatData.AddField(@"ActualSize
", ie.ActualSize
);
            formatData.AddField(@"HTTPResponseCode
", String.Format(@"{0} ({1})", ie.HTTPResponseCode, TvpHTTPResponseCodeTypeTable.Lookup(ie.HTTPResponseCode))
);
            formatData.BeginIE(IeAsciiString_8bit.GetName(ie.ContentType),   IeAsciiString_8bit.GetValueText(ie.ContentType));
{
                IeAsciiString_8bit.FormatIE(ie.ContentType, formatData, context);
}
            formatData.EndIE();
        }

        public static string GetValueText(this Messages.BraneNia.IeWapContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeWapContent ie)
        {
            return @"WapContent";
        }
    }
}
