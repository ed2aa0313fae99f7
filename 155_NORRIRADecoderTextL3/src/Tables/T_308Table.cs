using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class T_308Table
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.T_308 key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.T_308), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.T_308), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.T_308, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.T_308, string>() {
         { NORRIRA.Decoder.Messages.L3.T_308.ms40, "ms40" },
         { NORRIRA.Decoder.Messages.L3.T_308.ms80, "ms80" },
         { NORRIRA.Decoder.Messages.L3.T_308.ms160, "ms160" },
         { NORRIRA.Decoder.Messages.L3.T_308.ms320, "ms320" },
      };
   }
}
