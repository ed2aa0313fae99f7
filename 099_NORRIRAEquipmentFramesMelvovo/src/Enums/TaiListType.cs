using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Implicit values by order: forbidden 0, roaming 1, current 2; inserting a member shifts the
    /// later ones.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public enum TaiListType
    {
        /// <summary>
        /// Tracking Area Forb. Region, SQN_TAI_FORBIDDEN_REGION_LIST
        /// </summary>
        SqnTaiForbiddenRegionList,

        /// <summary>
        /// Tracking Area Roaming Region, SQN_TAI_ROAMING_REGION_LIST
        /// </summary>
        SqnTaiRoamingRegionList,

        /// <summary>
        /// Tracking Area List, SQN_TAI_CURRENT_LIST
        /// </summary>
        SqnTaiCurrentList
    }
}
