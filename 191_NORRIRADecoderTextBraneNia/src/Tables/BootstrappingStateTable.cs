namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class BootstrappingStateTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("ġĐġĩĒĝğāīĝĿ", 17706);
            }
            return __result;
        }
        static BootstrappingStateTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("ģāħĶĩģĹ", 4373));
            table.Add(1U, gnga8s.qfuvok("ĜĶįĩģĹĶīāïâ", 7673));
            table.Add(2U, gnga8s.qfuvok("ĦĸāĩģĹĝĭïā", 58072));
        }
    }
}
