/*
 * Defines a command that passes only 226 to the EtsCommandBase constructor, adding no payload
 * fields of its own.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_MISC_CP_CMD_QUERY_CONFIGURATION_INFO
    /// </summary>
    [Serializable]
    class CpConfigurationInfoCmd : EtsCommandBase
    {
        internal CpConfigurationInfoCmd()
            : base(226)
        {
        }
    }
}
