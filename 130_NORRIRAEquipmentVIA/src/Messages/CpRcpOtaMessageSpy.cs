/*
 * Defines a spy command that passes 101 and 6515 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_RCP_CP_CMD_OTA_MESSAGE_SPY
    /// </summary>
    [Serializable]
    class CpRcpOtaMessageSpy : EtsSpyCommandBase
    {
        internal CpRcpOtaMessageSpy(Boolean enable)
            : base(101, 6515)
        {
            this.Enable = enable;
        }
    }
}
