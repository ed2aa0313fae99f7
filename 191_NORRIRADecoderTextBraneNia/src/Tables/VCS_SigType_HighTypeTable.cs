namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class VCS_SigType_HighTypeTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("ЩёѴуѽѷѸ", 17706);
            }

            return __result;
        }

        static VCS_SigType_HighTypeTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(85U, gnga8s.qfuvok("ͷͼͰͲͭ͠ͺͼͺͶͩͺ", 831));
            table.Add(128U, gnga8s.qfuvok("ђюѡўѨ", 7865));
            table.Add(8U, gnga8s.qfuvok("йͿ;ͶͷͼͺͰ", 61144));
            table.Add(144U, gnga8s.qfuvok("ЎѺѿѡѳ", 42146));
            table.Add(9U, gnga8s.qfuvok("҈Ҏ҇ҙҋ҂Ґ", 49115));
            table.Add(160U, gnga8s.qfuvok("НуѼѺѻѴ", 5418));
            table.Add(10U, gnga8s.qfuvok("ӛӇԾӉԹԽԿ", 18882));
            table.Add(170U, gnga8s.qfuvok("ЛʂƹƳƽƵǻƲ", 53129));
            table.Add(176U, gnga8s.qfuvok("ҿһҰһҵҷظү", 33093));
            table.Add(11U, gnga8s.qfuvok("ӣӇԾӉԹԽԿ", 3258));
            table.Add(187U, gnga8s.qfuvok("ғҭѸѼѾ", 63409));
            table.Add(192U, gnga8s.qfuvok("НсѷѶѺ", 50665));
            table.Add(12U, gnga8s.qfuvok("ӓӈԿԵԸԺԻ", 61551));
            table.Add(208U, gnga8s.qfuvok("ОрєѻѾ", 25722));
            table.Add(13U, gnga8s.qfuvok("ҿҼҾҳҽ", 24002));
            table.Add(224U, gnga8s.qfuvok("ЙєѻѵѷѯѸѳљ", 40971));
            table.Add(14U, gnga8s.qfuvok("ӐӆԿԽԱԿԿԼԺԻ", 30569));
            table.Add(240U, gnga8s.qfuvok("", 54928));
            table.Add(15U, gnga8s.qfuvok("ђьєѸђю", 39023));
        }
    }
}
