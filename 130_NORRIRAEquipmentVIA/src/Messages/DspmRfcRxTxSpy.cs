/*
 * Defines a spy command that passes 2201 and 52 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// DSM_RF_CP_CMD_RFC_RX_TX_SPY
    /// </summary>
    [Serializable]
    class DspmRfcRxTxSpy : EtsSpyCommandBase
    {
        internal DspmRfcRxTxSpy(Boolean enable) 
            : base(2201, 52)
        {
            this.Enable = enable;
        }
    }
}
