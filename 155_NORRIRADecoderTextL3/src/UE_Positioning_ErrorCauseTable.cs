using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    namespace Tables
    {
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class UE_Positioning_ErrorCauseTable
        {
            public static string Lookup(UE_Positioning_ErrorCause key)
            {
                string result = string.Empty;

                if(!table.TryGetValue(key, out result))
                {
                   if (Enum.IsDefined(typeof(UE_Positioning_ErrorCause), key))
                   {
                      result = Enum.GetName(typeof(UE_Positioning_ErrorCause), key);
                   }
                   else
                   {
                      result = "Undefined value";
                   }
                }

                return result;
            }

            private static Dictionary<UE_Positioning_ErrorCause, string> table = new Dictionary<UE_Positioning_ErrorCause, string>
            {
                { UE_Positioning_ErrorCause.notEnoughOTDOA_Cells, "notEnoughOTDOA-Cells"}, 
                { UE_Positioning_ErrorCause.notEnoughGPS_Satellites, "notEnoughGPS-Satellites"}, 
                { UE_Positioning_ErrorCause.assistanceDataMissing, "assistanceDataMissing"}, 
                { UE_Positioning_ErrorCause.notAccomplishedGPS_TimingOfCellFrames, "notAccomplishedGPS-TimingOfCellFrames"}, 
                { UE_Positioning_ErrorCause.undefinedError, "undefinedError"}, 
                { UE_Positioning_ErrorCause.requestDeniedByUser, "requestDeniedByUser"}, 
                { UE_Positioning_ErrorCause.notProcessedAndTimeout, "notProcessedAndTimeout"}, 
                { UE_Positioning_ErrorCause.referenceCellNotServingCell, "referenceCellNotServingCell"}, 
            };
        }
    }
}
