using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class TemporaryOffset1Table
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.TemporaryOffset1 key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.TemporaryOffset1), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.TemporaryOffset1), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TemporaryOffset1, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TemporaryOffset1, string>() {
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to3, "to3" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to6, "to6" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to9, "to9" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to12, "to12" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to15, "to15" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to18, "to18" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.to21, "to21" },
         { NORRIRA.Decoder.Messages.L3.TemporaryOffset1.infinite, "infinite" },
      };
   }
}
