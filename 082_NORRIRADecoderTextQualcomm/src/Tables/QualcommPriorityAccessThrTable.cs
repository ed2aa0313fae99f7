using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table definition and lookup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommPriorityAccessThrTable
    {
        // Abstracted table
        private static Dictionary<uint, string> table;

        // Table lookup
        public static string Lookup(uint key)
        {
            string lookup;

            if (!table.TryGetValue(key, out lookup))
                lookup = gnga8s.qfuvok("children", 53189);

            return lookup;
        }

        // Table constructor
        static QualcommPriorityAccessThrTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();
            aTable.Add(0, gnga8s.qfuvok("ɷɸɺɹɫɸɮʂʀɸɹɷɵɼɻ", 42767));
            aTable.Add(1, gnga8s.qfuvok("ɸɹɼɭȡ´°ȡɸɹɼɭ", 42767));
            aTable.Add(2, gnga8s.qfuvok("ɸɹɼɭȡ±°ȡɸɹɼɭ", 42767));
            aTable.Add(3, gnga8s.qfuvok("ȚǽǾǿǿǾǿȡǼǿȞǿǽȡǍȦǽȡɱɹɸɶɹɺɵȡɱɺɿɭ", 47958));
            aTable.Add(4, gnga8s.qfuvok("ȚǽǾǿǿǾǿȡǼǿȞǿǽȡǍȦǽȡɧɲɨɴɨɲȡɱɺɿɭ", 21887));
            aTable.Add(5, gnga8s.qfuvok("ɺɸȡ̈Ĩ", 54174));
            aTable.Add(6, gnga8s.qfuvok("ȚǽǾǿǿǾǿȡǼǿȞǿǽȡǍȦǽȡɰɵɨɨɷɳɻɬɶɩ", 64846));
            aTable.Add(7, gnga8s.qfuvok("ȚǽǾǿǿǾǿȡǼǿȞǿǽȡǍȦǽȡɱɶɷɸʄ", 46137));
            table = aTable;
        }
    }
}
