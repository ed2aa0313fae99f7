namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ESGEventTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("fefjlffc", 17706);
            }
            return __result;
        }
        static ESGEventTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("nlbcg~b~", 63788));
            table.Add(1U, gnga8s.qfuvok("acvhlf", 8786));
            table.Add(2U, gnga8s.qfuvok("nbce~b~", 31047));
            table.Add(3U, gnga8s.qfuvok("co~`}x~", 11937));
            table.Add(4U, gnga8s.qfuvok("nnl{`v", 25193));
            table.Add(5U, gnga8s.qfuvok("ebklal", 59545));
            table.Add(6U, gnga8s.qfuvok("|_x|_pl", 50855));
            table.Add(7U, gnga8s.qfuvok("`bkonb|_", 40907));
            table.Add(8U, gnga8s.qfuvok("rc{}~ydc", 43447));
        }
    }
}
