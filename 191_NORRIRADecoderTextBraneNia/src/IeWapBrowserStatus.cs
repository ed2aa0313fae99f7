using System;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    //T.IE - IeWapBrowserStatus
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeWapBrowserStatus
    {
        public static void FormatIE(this Messages.BraneNia.IeWapBrowserStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"BrowserState
", String.Format(@"{0} ({1})", ie.BrowserState, TvpBrowserStateTypeTable.Lookup(ie.BrowserState))
);
            formatData.AddField(@"ConnectionState
", String.Format(@"{0} ({1})", ie.ConnectionState, TvpConnectionStateTypeTable.Lookup(ie.ConnectionState))
);
            formatData.AddField(@"URLLoadState
", String.Format(@"{0} ({1})", ie.URLLoadState, TvpURLLoadStateTypeTable.Lookup(ie.URLLoadState))
);
        }

        public static string GetValueText(this Messages.BraneNia.IeWapBrowserStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.BraneNia.IeWapBrowserStatus ie)
        {
            return @"WapBrowserStatus";
        }
    }
}
