using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IP_LengthTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.IP_Length key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.IP_Length), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.IP_Length), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.IP_Length, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.IP_Length, string>() {
         { NORRIRA.Decoder.Messages.L3.IP_Length.ipl5, "ipl5" },
         { NORRIRA.Decoder.Messages.L3.IP_Length.ipl10, "ipl10" },
      };
   }
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class CodingRateTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.CodingRate key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.CodingRate), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.CodingRate), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.CodingRate, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.CodingRate, string>() {
         { NORRIRA.Decoder.Messages.L3.CodingRate.half, "half" },
         { NORRIRA.Decoder.Messages.L3.CodingRate.third, "third" },
      };
   }
}
