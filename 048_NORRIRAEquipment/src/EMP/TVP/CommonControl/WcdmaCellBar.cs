using System;
using System.Security.Permissions;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    /// <summary>
    /// Class responsible how the Cell Bar command and its variables.
    /// </summary>
    [SecurityPermission(SecurityAction.InheritanceDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
    [Serializable]
    [System.CLSCompliant(false)]
    public class WcdmaCellBar : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public WcdmaCellBar(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.WASFunctionId.CellBarControl))
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WcdmaCellBar"/> class.
        /// </summary>
        /// <param name="cc">The CC.</param>
        public WcdmaCellBar(CommonControl cc)
            : base(cc)
        {
        }

        /// <summary>
        /// Gets the cell bar mode.
        /// </summary>
        /// <value>The cell bar mode.</value>
        public WcdmaCellBarMode CellBarMode 
        {
            get
            {
                WcdmaCellBarMode mode = WcdmaCellBarMode.Normal;
                CommonControlIE ie = this.GetIE(0);
                if (ie != null && ie.GetValue().Length == 1)
                {
                    mode = (WcdmaCellBarMode)ie.GetValue()[0];
                }

                return mode;
            }
        }

        /// <summary>
        /// Gets the cell bar mode.
        /// </summary>
        /// <value>The cell bar mode.</value>
        public WcdmaCellBarModeExtended CellBarModeExtended
        {
            get
            {
                WcdmaCellBarModeExtended mode = WcdmaCellBarModeExtended.Normal;
                CommonControlIE ie = this.GetIE(1);
                if (ie != null && ie.GetValue().Length == 1)
                {
                    mode = (WcdmaCellBarModeExtended)ie.GetValue()[0];
                }

                return mode;
            }
        }

        /// <summary>
        /// Adds the cell bar mode IE.
        /// </summary>
        /// <param name="cellBarMode">The cell bar mode.</param>
        public void AddCellBarModeIE(WcdmaCellBarMode cellBarMode)
        {
            this.AddIE(new CommonControlIE(0x00, (byte)cellBarMode));
        }

        /// <summary>
        /// Adds the cell bar mode extended IE.
        /// </summary>
        /// <param name="cellBarMode">The cell bar mode.</param>
        public void AddCellBarModeExtendedIE(WcdmaCellBarModeExtended cellBarMode)
        {
            this.AddIE(new CommonControlIE(0x01, (byte)cellBarMode));
        }
    }
}
