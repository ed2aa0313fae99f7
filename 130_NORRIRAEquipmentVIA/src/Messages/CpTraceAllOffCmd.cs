/*
 * Defines a command that passes 100 and 0 to EtsTraceCommandBase, not the spy base, and sets the
 * inherited Enable from the argument.
 */
using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_CP_CP_CMD_TRACE_ALL_OFF
    /// </summary>
    [Serializable]
    class CpTraceAllOffCmd : EtsTraceCommandBase
    {
        internal CpTraceAllOffCmd(Boolean enable)
            : base(100, 0)
        {
            this.Enable = enable;
        }
    }
}
