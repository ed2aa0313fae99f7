using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class T_305Table
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.T_305 key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.T_305), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.T_305), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.T_305, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.T_305, string>() {
         { NORRIRA.Decoder.Messages.L3.T_305.noUpdate, "noUpdate" },
         { NORRIRA.Decoder.Messages.L3.T_305.m5, "m5" },
         { NORRIRA.Decoder.Messages.L3.T_305.m10, "m10" },
         { NORRIRA.Decoder.Messages.L3.T_305.m30, "m30" },
         { NORRIRA.Decoder.Messages.L3.T_305.m60, "m60" },
         { NORRIRA.Decoder.Messages.L3.T_305.m120, "m120" },
         { NORRIRA.Decoder.Messages.L3.T_305.m360, "m360" },
         { NORRIRA.Decoder.Messages.L3.T_305.m720, "m720" },
      };
   }
}
