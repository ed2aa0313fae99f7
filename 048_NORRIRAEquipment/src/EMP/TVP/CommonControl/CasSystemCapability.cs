/*
 * Reads and writes the system capability of a CAS control message. The message is either the
 * CommonControl passed to the base class or a new request built from an operation type. The
 * current and hardware capabilities are both stored as one-byte information elements, and one
 * helper decodes them into CasSystemCapabilities flags. Only the current capability can be added
 * here.
 */
using System;
using NORRIRA.Equipment.EMP.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.EMP.TVP.CommonControl
{
    [Serializable]
    [CLSCompliant(false)]
    public class CasSystemCapability : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public CasSystemCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.CASFunctionId.SystemCapabilityControl))
        {
        }

        #region Constructors

        public CasSystemCapability(CommonControl cc)
            : base(cc)
        {
        }

        #endregion

        #region Properties

        public CasSystemCapabilities Current
        {
            get
            {
                return this.GetSystemCapability(CasSystemCapabilityIEI.CurrentSystemCapability);
            }
        }

        public CasSystemCapabilities Hardware
        {
            get
            {
                return this.GetSystemCapability(CasSystemCapabilityIEI.HardwareSystemCapability);
            }
        }

        #endregion

        #region Methods

        public void AddCurrentIE(CasSystemCapabilities current)
        {
            // The value is written as a single byte, the same width GetSystemCapability expects
            // when it reads it back.
            base.AddIE(new CommonControlIE((byte)CasSystemCapabilityIEI.CurrentSystemCapability, (byte)current));
        }

        private CasSystemCapabilities GetSystemCapability(CasSystemCapabilityIEI iei)
        {
            CasSystemCapabilities capabilities = CasSystemCapabilities.None;
            CommonControlIE ie = base.GetIE((byte)iei);
            // A missing element, or one whose value is empty or longer than one byte, gives None
            // instead of an error.
            if (ie != null && ie.GetValue().Length == 1)
            {
                capabilities = (CasSystemCapabilities)ie.GetValue()[0];
            }
            return capabilities;
        }

        #endregion
    }
}
