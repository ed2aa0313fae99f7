using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class N_315extTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.N_315ext key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.N_315ext), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.N_315ext), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.N_315ext, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.N_315ext, string>() {
         { NORRIRA.Decoder.Messages.L3.N_315ext.s2, "s2" },
         { NORRIRA.Decoder.Messages.L3.N_315ext.s4, "s4" },
         { NORRIRA.Decoder.Messages.L3.N_315ext.s10, "s10" },
         { NORRIRA.Decoder.Messages.L3.N_315ext.s20, "s20" },
      };
   }
}
