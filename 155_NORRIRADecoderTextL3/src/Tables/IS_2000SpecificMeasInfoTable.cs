using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class IS_2000SpecificMeasInfoTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo, string>() {
         { NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo.frequency, "frequency" },
         { NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo.timeslot, "timeslot" },
         { NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo.colourcode, "colourcode" },
         { NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo.outputpower, "outputpower" },
         { NORRIRA.Decoder.Messages.L3.IS_2000SpecificMeasInfo.pnOffset, "pn-Offset" },
      };
   }
}
