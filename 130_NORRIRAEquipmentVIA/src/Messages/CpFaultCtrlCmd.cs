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

        /// <summary>
        /// Turns the CP's fault injection on or off (written from the configurator's call).
        /// </summary>
        internal CpFaultCtrlCmd(Boolean control)
            : base((UInt16)Enums.EtsMessageId.CpFaultCtrl, UShortField.SizeOf)
        {
            this.control = new UShortField(this);
            Control = control;
        }
    }
}
