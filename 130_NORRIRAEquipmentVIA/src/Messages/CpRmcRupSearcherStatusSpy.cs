/*
 * Defines a spy command that passes 101 and 6387 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property of the base.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_RMC_CP_CMD_RUP_SEARCHER_STATUS_W_SPY
    /// </summary>
    [Serializable]
    class CpRmcRupSearcherStatusSpy : EtsSpyCommandBase
    {
        internal CpRmcRupSearcherStatusSpy(Boolean enable)
            : base(101, 6387)
        {
            this.Enable = enable;
        }
    }
}
