using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class UE_DRX_CycleTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle, string>() {
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.subframes4, "sub-frames-4" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.subframes5, "sub-frames-5" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.subframes8, "sub-frames-8" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.subframes10, "sub-frames-10" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.subframes16, "sub-frames-16" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.subframes20, "sub-frames-20" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.spare2, "spare2" },
         { NORRIRA.Decoder.Messages.L3.UE_DRX_Cycle.spare1, "spare1" },
      };
   }
}
