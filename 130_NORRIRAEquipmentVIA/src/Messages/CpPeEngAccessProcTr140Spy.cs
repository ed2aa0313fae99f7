/*
 * Defines a spy command that passes 101 and 1064 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_PE_CP_CMD_ENG_ACCESS_PROC_TR140_SPY
    /// </summary>
    [Serializable]
    class CpPeEngAccessProcTr140Spy : EtsSpyCommandBase
    {
        internal CpPeEngAccessProcTr140Spy(Boolean enable)
            : base(101, 1064)
        {
            this.Enable = enable;
        }
    }
}
