namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class InternetConnectionStatusTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("įįĆĩŲĂèéĂ", 17706);
            }
            return __result;
        }
        static InternetConnectionStatusTypeTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0, gnga8s.qfuvok("įıŤįĂŨŲőŢ", 929));
            table.Add(1U, gnga8s.qfuvok("įĈŨŲĆűıň", 39820));
            table.Add(2U, gnga8s.qfuvok("įœŲĈĈŨŲő", 29475));
            table.Add(3U, gnga8s.qfuvok("įĩĖįĈŨŲőŢ", 42000));
            table.Add(4U, gnga8s.qfuvok("įĩűįĈŨŲĆűħ", 39489));
            table.Add(5U, gnga8s.qfuvok("įėĸįĈŨŲőŢ", 17832));
            table.Add(6U, gnga8s.qfuvok("įĸĭįĈŨŲőŢ", 11244));
            table.Add(7U, gnga8s.qfuvok("įāėįĈŨŲőŢ", 44502));
            table.Add(8U, gnga8s.qfuvok("įęĈįĈŨŲőŢ", 54110));
            table.Add(9U, gnga8s.qfuvok("įđĬįĈŨŲőŢ", 26335));
        }
    }
}
