using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Implicit values by order: Um 0, Am 1, Tm 2; reordering changes them.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public enum RlcMode
    {
        /// <summary>
        /// Un-acknowledged mode.
        /// 36.322
        /// </summary>
        SqnRlcModeUm,

        /// <summary>
        /// Acknowledged mode, 36.322.
        /// </summary>
        SqnRlcModeAm,

        /// <summary>
        /// Transparent mode, 36.322.
        /// </summary>
        SqnRlcModeTm
    }
}
