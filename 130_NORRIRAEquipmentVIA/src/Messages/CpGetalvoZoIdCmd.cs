/*
 * Defines a command that passes only 1329 to the EtsCommandBase constructor and declares no
 * fields.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_MISC_CP_CMD_GET_MOBILE_ID
    /// </summary>
    [Serializable]
    class CpGetalvoZoIdCmd : EtsCommandBase
    {
        internal CpGetalvoZoIdCmd()
            : base(1329)
        {
        }
    }
}
