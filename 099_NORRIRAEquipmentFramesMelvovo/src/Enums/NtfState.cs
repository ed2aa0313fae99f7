using System;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    /// <summary>
    /// Notification state. 
    /// Notifications are only valid in Professional Mode.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public enum NtfState
    {
        /// <summary>
        /// SQN_THP_NTF_DISABLED
        /// </summary>
        ThpNtfDisabled = 0,

        /// <summary>
        /// SQN_THP_NTF_ENABLED
        /// </summary>
        ThpNtfEnabled = 1,

        /// <summary>
        /// SQN_THP_NTF_ENABLED_IFHOST
        /// </summary>
        ThpNtfEnabledIfhost = 2,

        /// <summary>
        /// Takes the implicit value 3, one past ThpNtfEnabledIfhost; a member added before it
        /// changes that number.
        /// </summary>
        Invalid
    }
}
