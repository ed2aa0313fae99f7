/*
 * Defines a command that passes only 1010 to the EtsCommandBase constructor and adds no payload
 * fields of its own.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_MISC_CP_CMD_PROTOCOL_REV_IN_USE
    /// </summary>
    [Serializable]
    class CpProtocolRevInUseCmd : EtsCommandBase
    {
        internal CpProtocolRevInUseCmd()
            : base(1010)
        {
        }    
    }
}
