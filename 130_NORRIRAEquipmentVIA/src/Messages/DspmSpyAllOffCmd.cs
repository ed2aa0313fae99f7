/*
 * Defines a spy command that passes 2201 and 0 to EtsSpyCommandBase; the constructor's flag goes
 * to the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_DM_CP_CMD_SPY_ALL_OFF
    /// </summary>
    [Serializable]
    class DspmSpyAllOffCmd : EtsSpyCommandBase
    {
        internal DspmSpyAllOffCmd(Boolean enable)
            : base(2201, 0)
        {
            this.Enable = enable;
        }
    }
}
