using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class HS_ChannelisationCode_LCRTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR, string>() {
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_1, "cc16-1" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_2, "cc16-2" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_3, "cc16-3" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_4, "cc16-4" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_5, "cc16-5" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_6, "cc16-6" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_7, "cc16-7" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_8, "cc16-8" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_9, "cc16-9" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_10, "cc16-10" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_11, "cc16-11" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_12, "cc16-12" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_13, "cc16-13" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_14, "cc16-14" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_15, "cc16-15" },
         { NORRIRA.Decoder.Messages.L3.HS_ChannelisationCode_LCR.cc16_16, "cc16-16" },
      };
   }
}
