using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class ReceivingWindowSizeTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.ReceivingWindowSize key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.ReceivingWindowSize), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.ReceivingWindowSize), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.ReceivingWindowSize, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.ReceivingWindowSize, string>() {
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw1, "rw1" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw8, "rw8" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw16, "rw16" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw32, "rw32" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw64, "rw64" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw128, "rw128" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw256, "rw256" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw512, "rw512" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw768, "rw768" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw1024, "rw1024" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw1536, "rw1536" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw2047, "rw2047" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw2560, "rw2560" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw3072, "rw3072" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw3584, "rw3584" },
         { NORRIRA.Decoder.Messages.L3.ReceivingWindowSize.rw4095, "rw4095" },
      };
   }
}
