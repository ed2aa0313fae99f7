/*
 * Defines a spy command that passes 101 and 0 to EtsSpyCommandBase; the constructor's flag goes to
 * the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_CP_CP_CMD_SPY_ALL_OFF
    /// </summary>
    [Serializable]
    class CpSpyAllOffCmd : EtsSpyCommandBase
    {
        internal CpSpyAllOffCmd(Boolean enable)
            : base(101,0)
        {
            this.Enable = enable;
        }
    }
}
