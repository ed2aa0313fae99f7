namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Extends the RrcMsgPduType enumeration to provide additional attributes to the enumeration itself.
    /// </summary>
    public static class ExtendsRrcMsgPduType
    {
        /// <summary>
        /// An array/list of RrcMsgPduType enumeration values.
        /// </summary>
        private static Dictionary<RrcMsgPduType, string> msgTypeStrings;

        /// <summary>
        /// Get The RRC message type string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The RRC message type string.</returns>
        public static string StringValue(this RrcMsgPduType value)
        {
            msgTypeStrings.TryGetValue(value, out string msgType);
            if (msgType != null)
            {
                return msgType;
            }

            return string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsRrcMsgPduType"/> class.
        /// </summary>
        static ExtendsRrcMsgPduType()
        {
            Dictionary<RrcMsgPduType, string> msgTypes = new Dictionary<RrcMsgPduType, string>();
            msgTypes.Add(RrcMsgPduType.Unknown, "Unknown");
            msgTypes.Add(RrcMsgPduType.RrcVarShortMacInput, "RrcVarShortMacInput");
            msgTypes.Add(RrcMsgPduType.RrcBcchBch, "RrcBcchBch");
            msgTypes.Add(RrcMsgPduType.RrcBcchDownlinkSchSystemInformation, "RrcBcchDownlinkSchSystemInformation");
            msgTypes.Add(RrcMsgPduType.RrcBcchDownlinkSchSystemInformationBlockType1, "RrcBcchDownlinkSchSystemInformationBlockType1");
            msgTypes.Add(RrcMsgPduType.RrcUplinkCcchRrcConnectionRequest, "RrcUplinkCcchRrcConnectionRequest");
            msgTypes.Add(RrcMsgPduType.RrcUplinkCcchRrcConnectionReestablishmentRequest, "RrcUplinkCcchRrcConnectionReestablishmentRequest");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkCcchRrcConnectionSetup, "RrcDownlinkCcchRrcConnectionSetup");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkCcchRrcConnectionReestablishment, "RrcDownlinkCcchRrcConnectionReestablishment");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkCcchRrcConnectionReject, "RrcDownlinkCcchRrcConnectionReject");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkCcchRrcConnectionReestablishmentReject, "RrcDownlinkCcchRrcConnectionReestablishmentReject");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchRrcConnectionReconfigurationComplete, "RrcUplinkDcchRrcConnectionReconfigurationComplete");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchRrcConnectionReestablishmentComplete, "RrcUplinkDcchRrcConnectionReestablishmentComplete");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchRrcConnectionSetupComplete, "RrcUplinkDcchRrcConnectionSetupComplete");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSecurityModeComplete, "RrcUplinkDcchSecurityModeComplete");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSecurityModeFailure, "RrcUplinkDcchSecurityModeFailure");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchUeCapabilityInformation, "RrcUplinkDcchUeCapabilityInformation");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchUlHandoverPreparationTransfer, "RrcUplinkDcchUlHandoverPreparationTransfer");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchUlInformationTransfer, "RrcUplinkDcchUlInformationTransfer");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchCsfbParametersRequestCdma2000, "RrcUplinkDcchCsfbParametersRequestCdma2000");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchMeasurementReport, "RrcUplinkDcchMeasurementReport");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchCounterCheckResponse, "RrcUplinkDcchCounterCheckResponse");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchUeInformationResponse, "RrcUplinkDcchUeInformationResponse");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchProximityIndication, "RrcUplinkDcchProximityIndication");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchInterFreqRstdMeasurementIndication, "RrcUplinkDcchInterFreqRstdMeasurementIndication");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchRrcConnectionReconfiguration, "RrcDownlinkDcchRrcConnectionReconfiguration");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchRrcConnectionRelease, "RrcDownlinkDcchRrcConnectionRelease");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSecurityModeCommand, "RrcDownlinkDcchSecurityModeCommand");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchUeCapabilityEnquiry, "RrcDownlinkDcchUeCapabilityEnquiry");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchCounterCheck, "RrcDownlinkDcchCounterCheck");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchDlInformationTransfer, "RrcDownlinkDcchDlInformationTransfer");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchMobilityFromEutraCommand, "RrcDownlinkDcchMobilityFromEutraCommand");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchHandoverFromEutraPreparationRequest, "RrcDownlinkDcchHandoverFromEutraPreparationRequest");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchCsfbParametersResponseCdma2000, "RrcDownlinkDcchCsfbParametersResponseCdma2000");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSpare1, "RrcUplinkDcchSpare1");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSpare2, "RrcUplinkDcchSpare2");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSpare3, "RrcUplinkDcchSpare3");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSpare4, "RrcUplinkDcchSpare4");
            msgTypes.Add(RrcMsgPduType.RrcUplinkDcchSpare5, "RrcUplinkDcchSpare5");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare1, "RrcDownlinkDcchSpare1");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare2, "RrcDownlinkDcchSpare2");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare3, "RrcDownlinkDcchSpare3");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare4, "RrcDownlinkDcchSpare4");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare5, "RrcDownlinkDcchSpare5");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare6, "RrcDownlinkDcchSpare6");
            msgTypes.Add(RrcMsgPduType.RrcDownlinkDcchSpare7, "RrcDownlinkDcchSpare7");
            msgTypes.Add(RrcMsgPduType.RrcPcch, "RrcPcch");
            msgTypes.Add(RrcMsgPduType.RrcUeEutraCapability, "RrcUeEutraCapability");
            msgTypeStrings = msgTypes;
        }
    }

    /// <summary>
    /// The Serialize version.
    /// </summary>
    [Serializable]
    internal class SerializeVersion
    {
        /// <summary>
        /// The version 1.0.
        /// </summary>
        private static readonly Version Version10;

        /// <summary>
        /// The version 1.1.
        /// </summary>
        private static readonly Version Version11;

        /// <summary>
        /// Gets version_1_0.
        /// </summary>
        internal static Version Version_1_0
        {
            get
            {
                return SerializeVersion.Version10;
            }
        }

        /// <summary>
        /// Gets version_1_1.
        /// </summary>
        internal static Version Version_1_1
        {
            get
            {
                return SerializeVersion.Version11;
            }
        }

        /// <summary>
        /// Initializes static members of the <see cref="SerializeVersion"/> class.
        /// </summary>
        static SerializeVersion()
        {
            SerializeVersion.Version10 = new System.Version(1, 0);
            SerializeVersion.Version11 = new System.Version(1, 1);
        }
    }

    /// <summary>
    /// Extends the SnBitsLength enumeration to provide additional attributes to the enumeration itself.
    /// </summary>
    [CLSCompliant(false)]
    public static class ExtendsSnBitsLength
    {
        /// <summary>
        /// An array/list of SnBitsLength enumeration values.
        /// </summary>
        private static Dictionary<SnBitsLength, string> snBitsLengthStrings;

        /// <summary>
        /// Get The SN bits length string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The SN bits length string.</returns>
        public static string StringValue(this SnBitsLength value)
        {
            snBitsLengthStrings.TryGetValue(value, out string snBitsLength);
            if (snBitsLength != null)
            {
                return snBitsLength;
            }

            return string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsSnBitsLength"/> class.
        /// </summary>
        static ExtendsSnBitsLength()
        {
            Dictionary<SnBitsLength, string> snBitsLengths = new Dictionary<SnBitsLength, string>();
            snBitsLengths.Add(SnBitsLength.SqnSn5Bits, "SqnSn5Bits");
            snBitsLengths.Add(SnBitsLength.SqnSn7Bits, "SqnSn7Bits");
            snBitsLengths.Add(SnBitsLength.SqnSn12Bits, "SqnSn12Bits");
            snBitsLengthStrings = snBitsLengths;
        }
    }

    /// <summary>
    /// Extends the TaiListType enumeration to provide additional attributes to the enumeration itself.
    /// </summary>
    [CLSCompliant(false)]
    public static class ExtendsTaiListType
    {
        /// <summary>
        /// An array/list of TaiListType enumeration values.
        /// </summary>
        private static Dictionary<TaiListType, string> taiListTypeStrings;

        /// <summary>
        /// Get The TAI list string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The TAI list string.</returns>
        public static string StringValue(this TaiListType value)
        {
            taiListTypeStrings.TryGetValue(value, out string taiListType);
            if (taiListType != null)
            {
                return taiListType;
            }

            return string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsTaiListType"/> class.
        /// </summary>
        static ExtendsTaiListType()
        {
            taiListTypeStrings = new Dictionary<TaiListType, string>
                                     {
                                         { TaiListType.SqnTaiCurrentList, "SqnTaiCurrentList" },
                                         { TaiListType.SqnTaiRoamingRegionList, "SqnTaiRoamingRegionList" },
                                         { TaiListType.SqnTaiForbiddenRegionList, "SqnTaiForbiddenRegionList" }
                                     };
        }
    }

    /// <summary>
    /// Extends the ThpMcState enumeration to provide additional attributes to the enumeration itself.
    /// </summary>
    [CLSCompliant(false)]
    public static class ExtendsThpMcState
    {
        /// <summary>
        /// An array/list of ThpMcState enumeration values.
        /// </summary>
        private static Dictionary<ThpMcState, string> thpMcStateStrings;

        /// <summary>
        /// Get The THP state string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The THP state string.</returns>
        public static string StringValue(this ThpMcState value)
        {
            thpMcStateStrings.TryGetValue(value, out string thpState);
            if (thpState != null)
            {
                return thpState;
            }

            return string.Empty;
        }

        /// <summary>
        /// Initializes static members of the <see cref="ExtendsThpMcState"/> class.
        /// </summary>
        static ExtendsThpMcState()
        {
            Dictionary<ThpMcState, string> thpMcStates = new Dictionary<ThpMcState, string>();
            thpMcStates.Add(ThpMcState.ThpMcDisconnected, "Idle");
            thpMcStates.Add(ThpMcState.ThpMcConnecting, "Connecting");
            thpMcStates.Add(ThpMcState.ThpMcConnected, "Connected");
            thpMcStates.Add(ThpMcState.ThpMcAttached, "Attached");
            thpMcStateStrings = thpMcStates;
        }
    }
}
