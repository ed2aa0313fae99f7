/*
 * Defines a spy command that passes 101 and 6401 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_FCP_CP_CMD_OHD_MESSAGE_SPY
    /// </summary>
    [Serializable]
    class CpFcpOhdMessageSpy : EtsSpyCommandBase
    {
        internal CpFcpOhdMessageSpy(Boolean enable)
            : base(101, 6401)
        {
            this.Enable = enable;
        }
    }
}
