using System;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    // The namespace of the same name would hide the CommonControl class here.
    using CommonControl = NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl;
    /// <summary>
    /// Reads and writes the EDGE capability IEs. Each IE carries one byte that is read as a
    /// boolean.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class GsmEdgeCapability : CommonInformationElements
    {
        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmEdgeCapability(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.EdgeCapabilityControl))
        {
        }

        public GsmEdgeCapability(CommonControl cc) : base(cc) { }

        /// <summary>
        /// Specifies the current EDGE Capability
        /// </summary>
        public bool Current
        {
            get
            {
                return GetEdgeCapability(GsmEdgeCapabilityIEI.CurrentEdgeCapability);
            }
        }

        /// <summary>
        /// Specifies the EDGE Capability in the Hardware
        /// </summary>
        public bool Hardware
        {
            get
            {
                return GetEdgeCapability(GsmEdgeCapabilityIEI.HardwareEdgeCapability);
            }
        }

        /// <summary>
        /// Specifies if the Enable or Disable Edge Capability IE
        /// should be added to the message		
        /// </summary>
        /// <param name="current">
        /// Specifies if the EDGE capability IE should be enabled or disabled:
        /// true = enabled
        /// false = disabled
        /// </param>
        public void AddCurrentIE(bool current)
        {
            // Convert.ToByte writes 1 for true and 0 for false. GetEdgeCapability reads any
            // nonzero byte back as true.
            AddIE(new CommonControlIE((byte)GsmEdgeCapabilityIEI.CurrentEdgeCapability,
                Convert.ToByte(current)));
        }

        /// <summary>Gets the EDGE capability</summary>
        /// <param name="iei">The IE to get</param>
        /// <returns>true if EDGE enabled, otherwise false</returns>
        private bool GetEdgeCapability(GsmEdgeCapabilityIEI iei)
        {
            bool ret = false;
            CommonControlIE ie = GetIE((byte)iei);
            
            // A missing IE, or one whose value is not exactly one byte, reads as false rather than
            // throwing.
            if (ie != null && ie.GetValue().Length == 1)
            {
                ret = Convert.ToBoolean(ie.GetValue()[0]);
                return ret;
            }
            else
            {
                return ret;
            }
        }
    }
}
