namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class OperationalEventTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table;
        public static string Lookup(uint key)
        {
            string __result = string.Empty;
            if (!table.TryGetValue(key, out __result))
            {
                __result = gnga8s.qfuvok("έėΫήΫ", 17706);
            }
            return __result;
        }
        static OperationalEventTable()
        {
            table = new System.Collections.Generic.Dictionary<uint, string>();
            table.Add(0U, gnga8s.qfuvok("ΫšΡΧΩέΨΧά", 38822));
            table.Add(1U, gnga8s.qfuvok("ΫšΪ΅ΨάήάΩΰκ", 37969));
            table.Add(2U, gnga8s.qfuvok("ΫšΪ΅ΨάήΫ΄ΚΫ", 56986));
            table.Add(3U, gnga8s.qfuvok("ΫšΪ΅ΨάήΨά΄Φά", 59291));
            table.Add(4U, gnga8s.qfuvok("ΫšΪ΅ΨάήΫΫ§", 21175));
            table.Add(5U, gnga8s.qfuvok("ΫšΡξΨΫΩ", 2816));
            table.Add(6U, gnga8s.qfuvok("ΕήΫΪΨή‵ΨάΫΪ", 50048));
            table.Add(7U, gnga8s.qfuvok("ΫϊήΫΨήΫΪ", 15682));
            table.Add(8U, gnga8s.qfuvok("Ϊţέ͞έήΫΨ", 14574));
            table.Add(9U, gnga8s.qfuvok("ΛιήακέήβέΫΧάΪάΫάήΫϊ", 61073));
            table.Add(10U, gnga8s.qfuvok("ΔΦΩΫΩήΩέΫ", 53479));
            table.Add(11U, gnga8s.qfuvok("ΫΣΩΫΡέΫ", 42635));
            table.Add(12U, gnga8s.qfuvok("ΫϊήΫΨήΫϊΨΪΦΨΫΩ", 58277));
            table.Add(13U, gnga8s.qfuvok("ΪΧΫέΩά΅ΨέΫΩά", 57845));
        }
    }
}
