using System.ComponentModel;

namespace NORRIRA.Equipment.QualityMeasurement.Common.AudioSync
{
    /// <summary>
    /// Indicates whether a sync frame was found and which sync frame was found
    /// </summary>
    public enum SyncStatus
    {
        /// <summary>
        /// no speech frames were processed yet
        /// </summary>
        [Description("Current layer invalid")]
        Invalid0 = -2,
        /// <summary>
        /// no sync sequence found
        /// </summary>
        [Description("Not synced")]
        NotSynced = -1,
        /// <summary>
        /// data processed, but first sync sequence no yet found
        /// </summary>
        [Description("FrameNumber speech frame (but no sync), last  not synced")]
        FrameNumberDataProcessedButNoFirstSync = 0,
        /// <summary>
        /// A sync sequence is found
        /// </summary>
        [Description("No data processed yet")]
        NoDataProcessedYet = 1,

        /// <summary>
        /// No explicit values, so these follow NoDataProcessedYet = 1: Invalid1 = 2, Invalid2 = 3,
        /// Invalid3 = 4. Inserting or reordering members shifts them.
        /// </summary>
        Invalid1,
        Invalid2,
        Invalid3
    }

}
