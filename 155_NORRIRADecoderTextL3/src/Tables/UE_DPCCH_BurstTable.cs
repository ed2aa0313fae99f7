using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class UE_DPCCH_BurstTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst, string>() {
         { NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst.subframes1, "sub-frames-1" },
         { NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst.subframes2, "sub-frames-2" },
         { NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst.subframes5, "sub-frames-5" },
         { NORRIRA.Decoder.Messages.L3.UE_DPCCH_Burst.spare1, "spare1" },
      };
   }
}
