/*
 * Defines a spy command that passes 101 and 6453 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_FCP_CP_CMD_PERF_STAT_SPY
    /// </summary>
    [Serializable]
    class CpFcpPerfStatSpy : EtsSpyCommandBase
    {
        internal CpFcpPerfStatSpy(Boolean enable)
            : base(101, 6453)
        {
            this.Enable = enable;
        }
    }
}
