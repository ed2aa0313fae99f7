#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;

#endregion

namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    #region GASFunctionId

    /// <summary>
    /// GAS Function Id.
    /// </summary>
    public enum GASFunctionId
        : int
    {
        /// <summary>
        /// Band capability control.
        /// </summary>
        BandCapabilityControl = 0,

        /// <summary>
        /// Access Edge Capability Control;
        /// </summary>
        [Obsolete("It is now located in the CAS enum")]
        EdgeCapabilityControl = 1,

        /// <summary>
        /// Network Scan Mode Control;
        /// </summary>
        NetworkScanModeControl = 2,

        /// <summary>
        /// Cell Selection Control;
        /// </summary>
        CellSelectionControl = 3,

        /// <summary>
        /// Cell Bar Control;
        /// </summary>
        CellBarControl = 4,

        /// <summary>
        /// Handover Control;
        /// </summary>
        HandoverControl = 5,

        /// <summary>
        /// Power limiter control.
        /// </summary>
        TxPowerLimitControl = 6,

        /// <summary>
        /// Unknown.
        /// </summary>
        Unknown = 7,

        /// <summary>
        /// Adjacent scan control.
        /// </summary>
        AdjacentScanControl = 8
    }

    #endregion
}
