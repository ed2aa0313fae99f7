using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table definition and lookup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGprsSI13PositionTable
    {
        // Abstracted table
        private static Dictionary<uint, string> table;

        // Table lookup
        public static string Lookup(uint key)
        {
            string lookup;
            
            if (!table.TryGetValue(key, out lookup))
                lookup = gnga8s.qfuvok("children", 24995);
            
            return lookup;
        }
        
        // Table constructor
        static QualcommGprsSI13PositionTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();
            aTable.Add(0, gnga8s.qfuvok("ȁǫǬǭǭǬǭȝȚȜȝǧǬȜǬǨǪǯȀȂ", 52820));
            aTable.Add(1, gnga8s.qfuvok("ȁ", 5106));
            table = aTable;
        }
    }
}
