namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class MM_IMS_SessionTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("įįĆĩőŰĈèĈ", 17706);
            }
            return __result;
        }
        static MM_IMS_SessionTypeTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("╟⅊┾╨╤☭┭", 9922));
            table.Add(1U, gnga8s.qfuvok("ŻŭĬĬŭŰŨêŲďĈ", 27907));
            table.Add(2U, gnga8s.qfuvok("ŻŬũŰŨęĈŲĈĈ", 50288));
            table.Add(3U, gnga8s.qfuvok("ģğħŰļŘőŨŰℂ∄", 9269));
        }
    }
}
