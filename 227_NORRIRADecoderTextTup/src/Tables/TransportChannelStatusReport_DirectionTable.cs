using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Text.Tup.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransportChannelStatusReport_DirectionTable
    {
        private static Dictionary<uint, string> table;

        public static String Lookup(uint key)
        {
            String str = String.Empty;
            if (!(table.TryGetValue(key, out str)))
            {
                str = "Undocumented value";
            }
            return str;

        }
        static TransportChannelStatusReport_DirectionTable()
        {
            table = new Dictionary<uint, string>() {{0,"UL=Transmitter"},{1,"DL=Receiver"}};
        }
    }
}
