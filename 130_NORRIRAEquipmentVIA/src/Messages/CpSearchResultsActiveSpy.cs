/*
 * Defines a spy command that passes 101 and 144 to EtsSpyCommandBase, then stores the caller's
 * on/off flag in the inherited Enable property of the base.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_FCP_CP_CMD_SRCH_RESULTS_ACTIVE
    /// </summary>
    [Serializable]
    class CpSearchResultsActiveSpy : EtsSpyCommandBase
    {
        internal CpSearchResultsActiveSpy(Boolean enable)
            : base(101, 144)
        {
            this.Enable = enable;
        }
    }
}
