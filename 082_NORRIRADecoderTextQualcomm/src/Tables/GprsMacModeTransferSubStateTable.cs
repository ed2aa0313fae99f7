using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table definition and lookup
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GprsMacModeTransferSubStateTable
    {
        // Abstracted table representation
        private static Dictionary<uint, string> table;

        // Table member lookup method
        public static string Lookup(uint key)
        {
            string lookup = string.Empty;
            
            if (!table.TryGetValue(key, out lookup))
                lookup = gnga8s.qfuvok("children", 57258);
            
            return lookup;
        }
               
        // Table static constructor
        static GprsMacModeTransferSubStateTable()
        {
            Dictionary<uint, string> aTable = new Dictionary<uint, string>();
            aTable.Add(0, gnga8s.qfuvok("ɰɨɯɧɨɮɷɨɵɵɨɶɼȡɦɶɳɷɦɷȡɭɶɩɴɦɯȡɪɭɼɦɩɯɼɦȡɥɯɯɶɧɬȡɧɯȡɪɸɬɭȡɩɨɧɵ", 59680));
            aTable.Add(1, gnga8s.qfuvok("ɬɭɤɯɣɲɦȡɷɭɤɯɣɧɲɶɲɦȡɤɯɰ", 24225));
            aTable.Add(2, gnga8s.qfuvok("ɕɿɷɿȡɥɲɪɰɭɯɳɨȡɻɱɴɦɰɦɲʀ", 53550));
            aTable.Add(3, gnga8s.qfuvok("ɯɯɢɱɦɳȡɹɭɤɵɦɷʀ", 57889));
            aTable.Add(4, gnga8s.qfuvok("ɐɿɷɿȡɧɯɱɴɦɷɱʀ", 8335));
            aTable.Add(5, gnga8s.qfuvok("ɣɥɶɹɤɱɲɥɨɢɻɨɱɾɯɲɳɨɥɲɶɻɻɸɴ", 567));
            aTable.Add(6, gnga8s.qfuvok("ɨɹɷȡɧɯɱȡɥɯɶɶɩɣɲɦȡɥɭɳɦʀ", 36288));
            aTable.Add(7, gnga8s.qfuvok("ɰɩɹɨȡɧɯɱȡɥɯɶɶɩɣɲɦȡɥɭɳɦʀ", 38237));
            aTable.Add(8, gnga8s.qfuvok("ɣɯɱɲɡɯɦɭȡɥɯɶɶɩɣɲɦȡɥɭɳɦʀ", 51787));
            
            aTable.Add(9, gnga8s.qfuvok("ɪɩɥȡɩɤȡɬɭɨɸɰɭɲʀ", 56153));
            aTable.Add(10, gnga8s.qfuvok("ɧɩɯȡɥɦɷɳɥɰɸȡɫɸɣɶɱɨʀ", 28129));
            aTable.Add(11, gnga8s.qfuvok("ɵɯɨɱɯɰȡɲɦɹɵɷɹɮɨɵɨɴɷʀ", 19777));
            aTable.Add(12, gnga8s.qfuvok("ɪɩɫɱɯɲɡɯɦɭȡɷɹȡɭɦɷɶʀ", 14162));
            aTable.Add(13, gnga8s.qfuvok("ɧɯɚɵɻɦɬȡɷɹȡɭɦɷɶʀ", 5625));
            aTable.Add(14, gnga8s.qfuvok("ɭɦɢɰɭɷɶɦȡɦɼɥɯɴɲɢɦʀ", 47472));
            aTable.Add(15, gnga8s.qfuvok("ɬɺɬɺȡɥɰɪɭɯɴɲɢɦʀ", 11524));
            
            aTable.Add(16, gnga8s.qfuvok("ɰɩɳɭɹȡɳɶɮɭɩɳɨɱȡɧɯɱȡɷɧɦȡɤɷɦɭʀ", 58459));
            aTable.Add(17, gnga8s.qfuvok("ɭɵɭɻȡɨɭɥɪɨɥɥɨɭʀ", 10556));
            aTable.Add(18, gnga8s.qfuvok("ɰɺɷɭɭɷɦɶȡɣɶɦɲɬɳʀ", 53037));
            aTable.Add(19, gnga8s.qfuvok("ɬɭɤɯɣɲɦȡɦɼɥɯɴɲɢɦʀ", 49092));
            aTable.Add(20, gnga8s.qfuvok("ɭɦɢɰɭɷɶɦȡɬɭɶɷɳɦɥɯɩɹɶɶʀ", 51746));
            aTable.Add(21, gnga8s.qfuvok("ɬɭɤɯɣɲɦȡɤɯɳɶʀ", 6045));
            
            aTable.Add(22, gnga8s.qfuvok("ɭɦɢɰɭɷɶɦȡɩɨɨɱɹɨɱʀ", 20005));
            
            table = aTable;
        }
    }
}
