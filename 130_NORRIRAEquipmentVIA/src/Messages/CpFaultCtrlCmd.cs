using System;
using NORRIRA.DataModel;

namespace NORRIRA.Equipment.VIA.Messages
{
    /// <summary>
    /// CP_MISC_CP_CMD_FAULT_CONTROL
    /// </summary>
    [Serializable]
    class CpFaultCtrlCmd : EtsCommandBase
    {
        private UShortField control;

        internal Boolean Control
        {
            get
            {
                // Only a stored 1 reads as true; any other value reads as false.
                return control.Value == 1;
            }
            set
            {
                // Convert.ToUInt16 stores true as 1 and false as 0.
                control.Value = Convert.ToUInt16(value);
            }
        }
    }
}
