using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class ReportingIntervalLongTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.ReportingIntervalLong key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.ReportingIntervalLong), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.ReportingIntervalLong), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.ReportingIntervalLong, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.ReportingIntervalLong, string>() {
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril0, "ril0" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril0_25, "ril0-25" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril0_5, "ril0-5" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril1, "ril1" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril2, "ril2" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril3, "ril3" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril4, "ril4" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril6, "ril6" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril8, "ril8" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril12, "ril12" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril16, "ril16" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril20, "ril20" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril24, "ril24" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril28, "ril28" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril32, "ril32" },
         { NORRIRA.Decoder.Messages.L3.ReportingIntervalLong.ril64, "ril64" },
      };
   }
}
