/*
 * Defines a command that passes only 224 to the EtsCommandBase constructor and adds no payload
 * fields of its own.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_MISC_CP_CMD_BOOT_TO_LOADER
    /// </summary>
    [Serializable]
    class CpBootToLoaderCmd : EtsCommandBase
    {
        internal CpBootToLoaderCmd()
            : base(224)
        {
        }
    }
}
