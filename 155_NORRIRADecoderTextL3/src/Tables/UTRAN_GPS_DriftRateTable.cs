using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class UTRAN_GPS_DriftRateTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate, string>() {
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift0, "utran-GPSDrift0" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift1, "utran-GPSDrift1" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift2, "utran-GPSDrift2" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift5, "utran-GPSDrift5" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift10, "utran-GPSDrift10" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift15, "utran-GPSDrift15" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift25, "utran-GPSDrift25" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift50, "utran-GPSDrift50" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_1, "utran-GPSDrift-1" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_2, "utran-GPSDrift-2" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_5, "utran-GPSDrift-5" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_10, "utran-GPSDrift-10" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_15, "utran-GPSDrift-15" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_25, "utran-GPSDrift-25" },
         { NORRIRA.Decoder.Messages.L3.UTRAN_GPS_DriftRate.utran_GPSDrift_50, "utran-GPSDrift-50" },
      };
   }
}
