using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class TotalRLC_AM_BufferSize_va40extTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext, string>() {
         { NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext.kb1500, "kb1500" },
         { NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext.kb1800, "kb1800" },
         { NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext.kb2300, "kb2300" },
         { NORRIRA.Decoder.Messages.L3.TotalRLC_AM_BufferSize_va40ext.kb2550, "kb2550" },
      };
   }
}
