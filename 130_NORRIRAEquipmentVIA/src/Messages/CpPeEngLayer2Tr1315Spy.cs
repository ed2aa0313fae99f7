/*
 * Defines a spy command that passes 101 and 1353 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_PE_CP_CMD_ENG_L2_TR1315_SPY
    /// </summary>
    [Serializable]
    class CpPeEngLayer2Tr1315Spy : EtsSpyCommandBase
    {
        internal CpPeEngLayer2Tr1315Spy(Boolean enable)
            : base(101, 1353)
        {
            this.Enable = enable;
        }
    } 
}
