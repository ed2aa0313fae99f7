namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MTVRequestTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("", 17706);
            }
            return __result;
        }
        static MTVRequestTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("įįĆĩŨŲěĈŲęěė", 61932));
            table.Add(1U, gnga8s.qfuvok("FįůŰĩŨŲŲűŢ", 50752));
            table.Add(2U, gnga8s.qfuvok("įįĆĩŨŲěĄŰŢěē", 7830));
            table.Add(3U, gnga8s.qfuvok("įįĆĩŨŲěĐŰĈěď", 54755));
            table.Add(4U, gnga8s.qfuvok("įįĆĩŨŲěĐŰőěę", 41050));
            table.Add(5U, gnga8s.qfuvok("įįĆĩŨŲěĐŰňěģ", 56687));
            table.Add(6U, gnga8s.qfuvok("įįĆĩŨŲěĐőĂěĈĈĆ", 52017));
            table.Add(7U, gnga8s.qfuvok("įįĆĩŨŲěĂŲĈěĂ", 13969));
            table.Add(8U, gnga8s.qfuvok("įįĆĩŨŲěĂŲĈěĄ", 56534));
            table.Add(9U, gnga8s.qfuvok("įįĆĩŨŲěĭŭŨěĩėœĶ", 26959));
            table.Add(10U, gnga8s.qfuvok("įįĆĩŨŲěéĈŲĩĂĄŰ", 32771));
            table.Add(11U, gnga8s.qfuvok("įįĆĩŨŲěëěĸĩĪ", 10250));
            table.Add(12U, gnga8s.qfuvok("įůŰĩŨŲĈŢ", 52394));
            table.Add(13U, gnga8s.qfuvok("FįįĆĩŨŲěŲŨêĸů", 4677));
        }
    }
}
