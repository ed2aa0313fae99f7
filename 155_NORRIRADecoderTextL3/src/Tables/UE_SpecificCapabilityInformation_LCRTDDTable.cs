using System;

namespace NORRIRA.Decoder.Text.L3.Tables
{
   [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   public static class UE_SpecificCapabilityInformation_LCRTDDTable
   {
      public static string Lookup(NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD key) {
         string description = string.Empty;
         if (!table.TryGetValue(key, out description)) {
            if (Enum.IsDefined(typeof(NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD), key)) {
               description = Enum.GetName(typeof(NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD), key);
            } else {
               description = "Undefined value";
            }
         }
         return description;
      }
      private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD, string> table = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD, string>() {
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nF, "nF" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcTriRxUniTx, "nFMc-TriRx-UniTx" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcTriRxTriTx, "nFMc-TriRx-TriTx" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcHexRxUniTx, "nFMc-HexRx-UniTx" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcHexRxTriTx, "nFMc-HexRx-TriTx" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcHexRxHexTx, "nFMc-HexRx-HexTx" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcTwoRxUniTxDiscontiguous, "nFMc-TwoRx-UniTx-Discontiguous" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcTwoRxTwoTxDiscontiguous, "nFMc-TwoRx-TwoTx-Discontiguous" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcTwoRxUniTxContiguous, "nFMc-TwoRx-UniTx-Contiguous" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.nFMcTwoRxTwoTxContiguous, "nFMc-TwoRx-TwoTx-Contiguous" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.spare6, "spare6" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.spare5, "spare5" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.spare4, "spare4" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.spare3, "spare3" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.spare2, "spare2" },
         { NORRIRA.Decoder.Messages.L3.UE_SpecificCapabilityInformation_LCRTDD.spare1, "spare1" },
      };
   }
}
