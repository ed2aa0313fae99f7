using System.Collections.Generic;
using System.CodeDom.Compiler;
using ModelType = NORRIRA.Decoder.Messages.L3.UE_Positioning_ErrorCause_r7;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UE_Positioning_ErrorCause_r7Table
    {
        #region Lookup method
        public static string Lookup(ModelType key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (System.Enum.IsDefined(typeof(ModelType), key))
                {
                    value = System.Enum.GetName(typeof(ModelType), key);
                }
                else
                {
                    value = "Undefined value";
                }
            }

            return value;
        }
        #endregion

        private static Dictionary<ModelType, string> table =
            new Dictionary<ModelType, string>
            {
                { Messages.L3.UE_Positioning_ErrorCause_r7.notEnoughOTDOA_Cells, "notEnoughOTDOA-Cells" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.notEnoughGPS_Satellites, "notEnoughGPS-Satellites" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.assistanceDataMissing, "assistanceDataMissing" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.notAccomplishedGPS_TimingOfCellFrames, "notAccomplishedGPS-TimingOfCellFrames" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.undefinedError, "undefinedError" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.requestDeniedByUser, "requestDeniedByUser" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.notProcessedAndTimeout, "notProcessedAndTimeout" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.referenceCellNotServingCell, "referenceCellNotServingCell" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.notEnoughGANSS_Satellites, "notEnoughGANSS-Satellites" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.notAccomplishedGANSS_TimingOfCellFrames, "notAccomplishedGANSS-TimingOfCellFrames" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.spare6, "spare6" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.spare5, "spare5" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.spare4, "spare4" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.spare3, "spare3" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.spare2, "spare2" },
                { Messages.L3.UE_Positioning_ErrorCause_r7.spare1, "spare1" }
            };
    }
}
