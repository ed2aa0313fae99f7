using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class Tutran_Ganss_DriftRateTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate, string>() {
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr0, "ugdr0" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr1, "ugdr1" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr2, "ugdr2" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr5, "ugdr5" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr10, "ugdr10" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr15, "ugdr15" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr25, "ugdr25" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdr50, "ugdr50" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus1, "ugdr-1" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus2, "ugdr-2" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus5, "ugdr-5" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus10, "ugdr-10" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus15, "ugdr-15" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus25, "ugdr-25" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.ugdrMinus50, "ugdr-50" },
         { NORRIRA.Decoder.Messages.L3.Tutran_Ganss_DriftRate.spare, "spare" },
      };
   }
}
