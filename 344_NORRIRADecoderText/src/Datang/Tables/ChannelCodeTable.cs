namespace NORRIRA.Decoder.Text.Datang.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using NORRIRA.Decoder.Messages.Datang;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChannelCodeTable
    {
        private static Dictionary<ChannelCode, string> table;

        public static string Lookup(ChannelCode key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = (Enum.IsDefined(typeof(ChannelCode), key) ? key.ToString() : ResourceStrings.Get("", 35263));
            }
            return text;
        }

        static ChannelCodeTable()
        {
            table = new Dictionary<ChannelCode, string>();
            table.Add(ChannelCode.RACH, ResourceStrings.Get("", 59932));
            table.Add(ChannelCode.FACH, ResourceStrings.Get("", 42265));
            table.Add(ChannelCode.AI_RACH, ResourceStrings.Get("", 46317));
            table.Add(ChannelCode.AI_FACH, ResourceStrings.Get("", 40499));
            table.Add(ChannelCode.DCH, ResourceStrings.Get("", 36847));
            table.Add(ChannelCode.DSCH, ResourceStrings.Get("", 23047));
            table.Add(ChannelCode.USCH, ResourceStrings.Get("", 39518));
            table.Add(ChannelCode.RESERVED_9, ResourceStrings.Get("", 49213));
            table.Add(ChannelCode.PCH, ResourceStrings.Get("", 13906));
            table.Add(ChannelCode.PICH, ResourceStrings.Get("", 59325));
            table.Add(ChannelCode.AICH, ResourceStrings.Get("", 7973));
            table.Add(ChannelCode.CSICH, ResourceStrings.Get("", 23846));
            table.Add(ChannelCode.AP_AICH, ResourceStrings.Get("", 25392));
            table.Add(ChannelCode.CD_CA_ICH, ResourceStrings.Get("", 5957));
            table.Add(ChannelCode.CPCH, ResourceStrings.Get("", 51867));
            table.Add(ChannelCode.BCH, ResourceStrings.Get("", 44773));
            table.Add(ChannelCode.FPACH, ResourceStrings.Get("", 9692));
            table.Add(ChannelCode.PRACH, ResourceStrings.Get("", 54991));
            table.Add(ChannelCode.QICH, ResourceStrings.Get("", 7788));
            table.Add(ChannelCode.TFC_PCN_ICH, ResourceStrings.Get("", 30056));
            table.Add(ChannelCode.RESERVED_21, ResourceStrings.Get("", 45178));
            table.Add(ChannelCode.RESERVED_22, ResourceStrings.Get("", 52771));
            table.Add(ChannelCode.RESERVED_23, ResourceStrings.Get("", 32417));
            table.Add(ChannelCode.RESERVED_24, ResourceStrings.Get("", 63791));
            table.Add(ChannelCode.RESERVED_25, ResourceStrings.Get("", 21379));
            table.Add(ChannelCode.RESERVED_26, ResourceStrings.Get("", 58744));
            table.Add(ChannelCode.RESERVED_27, ResourceStrings.Get("", 44409));
            table.Add(ChannelCode.RESERVED_28, ResourceStrings.Get("", 25670));
            table.Add(ChannelCode.RESERVED_29, ResourceStrings.Get("", 33271));
            table.Add(ChannelCode.RESERVED_30, ResourceStrings.Get("", 22807));
            table.Add(ChannelCode.RESERVED_31, ResourceStrings.Get("", 11263));
        }
    }
}
