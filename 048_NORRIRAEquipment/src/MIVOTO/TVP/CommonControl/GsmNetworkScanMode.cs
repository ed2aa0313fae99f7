using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Configuration;
using NORRIRA.Business;
using NORRIRA.Equipment.MIVOTO.TVP.CommonControl.Enums;

namespace NORRIRA.Equipment.MIVOTO.TVP.CommonControl
{
    /// <summary>
    /// Holds the single-byte network scan mode IE.
    /// </summary>
    [Serializable]
    [CLSCompliant(false)]
    public class GsmNetworkScanMode : CommonInformationElements
    {
        // Written: the control as read or composed elsewhere.
        public GsmNetworkScanMode(NORRIRA.Equipment.EMP.TVP.CommonControl.CommonControl cc)
            : base(cc)
        {
        }

        // Written: a request of this control's function (its callers build it from the operation alone).
        public GsmNetworkScanMode(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(new NORRIRA.Equipment.MIVOTO.TVP.CommonControl.CommonControl170(operationType, NORRIRA.Equipment.MIVOTO.TVP.Enums.GASFunctionId.NetworkScanModeControl))
        {
        }

        // Written: the platform version names no other form of the control here (a guess).
        public GsmNetworkScanMode(MivotoPlatformVersion platformVersion, NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType operationType)
            : this(operationType)
        {
        }

        /// <summary>
        /// Specifies the current scanning mode
        /// </summary>
        public GsmScanMode NetworkScanMode
        {
            get
            {
                GsmScanMode result = GsmScanMode.NormalMode;
                CommonControlIE ie = GetIE((byte)GsmNetworkScanModeIEI.ScanCurrent);
                // A missing IE, or one that is not exactly one byte, reads as NormalMode. Any byte
                // value is cast to GsmScanMode without a range check.
                if (ie != null && ie.GetValue().Length == 1)
                {
                    result = (GsmScanMode)ie.GetValue()[0];
                }

                return result;
            }
        }

        /// <summary>
        /// Specifies if the network scan mode IE should be added
        /// to the message.
        /// </summary>
        /// <param name="scanMode">
        /// Specifies the scanning mode
        /// </param>
        public void AddScanModeIE(GsmScanMode scanMode)
        {            
            AddIE(new CommonControlIE((byte)GsmNetworkScanModeIEI.ScanCurrent, (byte)scanMode));
        }
    }
}
