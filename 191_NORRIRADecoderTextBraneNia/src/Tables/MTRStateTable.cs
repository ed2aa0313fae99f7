namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MTRStateTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("įįĆĩŨŲďďę", 17706);
            }
            return __result;
        }
        static MTRStateTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("ŦŨŭċďĕĆŨĭ", 8759));
            table.Add(1U, gnga8s.qfuvok("įűŰĩģħŰťŸŭĈ", 40242));
            table.Add(2U, gnga8s.qfuvok("ųźŲĭďĖĆèŨŭĈ", 63176));
            table.Add(3U, gnga8s.qfuvok("ŦůŧĬĸħŰťŸŭĈ", 39779));
            table.Add(4U, gnga8s.qfuvok("ųįŲġďĕĈųĿĿ", 35820));
            table.Add(5U, gnga8s.qfuvok("ŭĈŧĭďĕĆŨĿĿĸ", 40570));
            table.Add(6U, gnga8s.qfuvok("Ŧůħĭďĕĉźœįĸ", 19207));
            table.Add(7U, gnga8s.qfuvok("ŦĎŧĭďĕĉźœįĸ", 19443));
        }
    }
}
