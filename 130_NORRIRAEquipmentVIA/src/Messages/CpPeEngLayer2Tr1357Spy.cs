/*
 * Defines a spy command that passes 101 and 1395 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_PE_CP_CMD_ENG_L2_TR1357_SPY
    /// </summary>
    [Serializable]
    class CpPeEngLayer2Tr1357Spy : EtsSpyCommandBase
    {
        internal CpPeEngLayer2Tr1357Spy(Boolean enable)
            : base(101, 1395)
        {
            this.Enable = enable;
        }
    }
}
