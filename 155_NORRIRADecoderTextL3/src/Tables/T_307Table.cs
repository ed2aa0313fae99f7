using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class T_307Table
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.T_307 key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.T_307), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.T_307), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.T_307, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.T_307, string>() {
         { NORRIRA.Decoder.Messages.L3.T_307.s5, "s5" },
         { NORRIRA.Decoder.Messages.L3.T_307.s10, "s10" },
         { NORRIRA.Decoder.Messages.L3.T_307.s15, "s15" },
         { NORRIRA.Decoder.Messages.L3.T_307.s20, "s20" },
         { NORRIRA.Decoder.Messages.L3.T_307.s30, "s30" },
         { NORRIRA.Decoder.Messages.L3.T_307.s40, "s40" },
         { NORRIRA.Decoder.Messages.L3.T_307.s50, "s50" },
         { NORRIRA.Decoder.Messages.L3.T_307.spare, "spare" },
      };
   }
}
