/*
 * Defines a spy command that passes 101 and 2043 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_PE_CP_CMD_ENG_RTC_TR2934_SPY
    /// </summary>
    [Serializable]
    class CpPeEngRtcTr2934Spy : EtsSpyCommandBase
    {
        internal CpPeEngRtcTr2934Spy(Boolean enable)
            : base(101, 2043)
        {
            this.Enable = enable;
        }
    }
}
