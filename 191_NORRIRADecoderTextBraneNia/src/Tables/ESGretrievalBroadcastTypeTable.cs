namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ESGretrievalBroadcastTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("ŨŰũŦŬŽŭ", 17706);
            }
            return __result;
        }

        static ESGretrievalBroadcastTypeTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("ŮŭŰŮŤŨŲŽŦ", 38092));
            table.Add(1U, gnga8s.qfuvok("ŲŨũŽŤŨŲŽŦ", 53719));
            table.Add(2U, gnga8s.qfuvok("ŰŲŭŻŨŧ", 24562));
            table.Add(3U, gnga8s.qfuvok("ŵŨžŰũŦŬŽŭ", 53348));
            table.Add(4U, gnga8s.qfuvok("J¹¶¾¼¥¿¼", 26609));
        }
    }
}
