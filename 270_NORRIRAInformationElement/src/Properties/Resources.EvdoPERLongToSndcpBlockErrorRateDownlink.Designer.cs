#pragma warning disable 1591

namespace NORRIRA.InformationElement.Properties
{
    internal partial class Resources
    {
        internal static string EvdoPERLong
        {
            get
            {
                return ResourceManager.GetString("EvdoPERLong", resourceCulture);
            }
        }

        internal static string EvdoPERShort
        {
            get
            {
                return ResourceManager.GetString("EvdoPERShort", resourceCulture);
            }
        }

        internal static string EvdoPowerRatioAckPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoPowerRatioAckPilot", resourceCulture);
            }
        }

        internal static string EvdoPowerRatioAuxPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoPowerRatioAuxPilot", resourceCulture);
            }
        }

        internal static string EvdoPowerRatioDataPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoPowerRatioDataPilot", resourceCulture);
            }
        }

        internal static string EvdoPowerRatioDrcPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoPowerRatioDrcPilot", resourceCulture);
            }
        }

        internal static string EvdoPowerRatioRriPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoPowerRatioRriPilot", resourceCulture);
            }
        }

        internal static string EvdoReverseLinkMaximumPowerOffsetTrafficToPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseLinkMaximumPowerOffsetTrafficToPilot", resourceCulture);
            }
        }

        internal static string EvdoReverseLinkPacketCount
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseLinkPacketCount", resourceCulture);
            }
        }

        internal static string EvdoReverseLinkPacketCountTotal
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseLinkPacketCountTotal", resourceCulture);
            }
        }

        internal static string EvdoReverseLinkPacketRate
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseLinkPacketRate", resourceCulture);
            }
        }

        internal static string EvdoReverseLinkPacketSize
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseLinkPacketSize", resourceCulture);
            }
        }

        internal static string EvdoReverseLinkThroughput
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseLinkThroughput", resourceCulture);
            }
        }

        internal static string EvdoReverseRateAccessNetworkLimit
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseRateAccessNetworkLimit", resourceCulture);
            }
        }

        internal static string EvdoReverseRateAverage
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseRateAverage", resourceCulture);
            }
        }

        internal static string EvdoReverseRateCurrent
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseRateCurrent", resourceCulture);
            }
        }

        internal static string EvdoReverseRatePowerAmplifierLimit
        {
            get
            {
                return ResourceManager.GetString("EvdoReverseRatePowerAmplifierLimit", resourceCulture);
            }
        }

        internal static string EvdoRlpReceivedDuplicateBytes
        {
            get
            {
                return ResourceManager.GetString("EvdoRlpReceivedDuplicateBytes", resourceCulture);
            }
        }

        internal static string EvdoRxPower
        {
            get
            {
                return ResourceManager.GetString("EvdoRxPower", resourceCulture);
            }
        }

        internal static string EvdoSearcherState
        {
            get
            {
                return ResourceManager.GetString("EvdoSearcherState", resourceCulture);
            }
        }

        internal static string EvdoSessionResult
        {
            get
            {
                return ResourceManager.GetString("EvdoSessionResult", resourceCulture);
            }
        }

        internal static string EvdoSessionTransactionIdentity
        {
            get
            {
                return ResourceManager.GetString("EvdoSessionTransactionIdentity", resourceCulture);
            }
        }

        internal static string EvdoTxPowerAdjust
        {
            get
            {
                return ResourceManager.GetString("EvdoTxPowerAdjust", resourceCulture);
            }
        }

        internal static string EvdoTxPowerPilot
        {
            get
            {
                return ResourceManager.GetString("EvdoTxPowerPilot", resourceCulture);
            }
        }

        internal static string EvdoTxTotalLimited
        {
            get
            {
                return ResourceManager.GetString("EvdoTxTotalLimited", resourceCulture);
            }
        }

        internal static string GsmRlcMode
        {
            get
            {
                return ResourceManager.GetString("GsmRlcMode", resourceCulture);
            }
        }

        internal static string Hs16QamRate
        {
            get
            {
                return ResourceManager.GetString("Hs16QamRate", resourceCulture);
            }
        }

        internal static string HsAckRate
        {
            get
            {
                return ResourceManager.GetString("HsAckRate", resourceCulture);
            }
        }

        internal static string HsCqiAverage
        {
            get
            {
                return ResourceManager.GetString("HsCqiAverage", resourceCulture);
            }
        }

        internal static string HsCqiMax
        {
            get
            {
                return ResourceManager.GetString("HsCqiMax", resourceCulture);
            }
        }

        internal static string HsCqiMin
        {
            get
            {
                return ResourceManager.GetString("HsCqiMin", resourceCulture);
            }
        }

        internal static string HsDschBler
        {
            get
            {
                return ResourceManager.GetString("HsDschBler", resourceCulture);
            }
        }

        internal static string HsDschRetransmissionRate
        {
            get
            {
                return ResourceManager.GetString("HsDschRetransmissionRate", resourceCulture);
            }
        }

        internal static string HsMacPduReceiveRate
        {
            get
            {
                return ResourceManager.GetString("HsMacPduReceiveRate", resourceCulture);
            }
        }

        internal static string HsNackRate
        {
            get
            {
                return ResourceManager.GetString("HsNackRate", resourceCulture);
            }
        }

        internal static string HsPdschNumberOfCodes
        {
            get
            {
                return ResourceManager.GetString("HsPdschNumberOfCodes", resourceCulture);
            }
        }

        internal static string HsQpskRate
        {
            get
            {
                return ResourceManager.GetString("HsQpskRate", resourceCulture);
            }
        }

        internal static string HsTransportBlockCountAccumulated
        {
            get
            {
                return ResourceManager.GetString("HsTransportBlockCountAccumulated", resourceCulture);
            }
        }

        internal static string HsTransportBlockCountCurrent
        {
            get
            {
                return ResourceManager.GetString("HsTransportBlockCountCurrent", resourceCulture);
            }
        }

        internal static string HsTransportBlockSize
        {
            get
            {
                return ResourceManager.GetString("HsTransportBlockSize", resourceCulture);
            }
        }

        internal static string HsTransportBlockSizeCount
        {
            get
            {
                return ResourceManager.GetString("HsTransportBlockSizeCount", resourceCulture);
            }
        }

        internal static string LlcBlockErrorRateDownlink
        {
            get
            {
                return ResourceManager.GetString("LlcBlockErrorRateDownlink", resourceCulture);
            }
        }

        internal static string LlcBlockErrorRateUplink
        {
            get
            {
                return ResourceManager.GetString("LlcBlockErrorRateUplink", resourceCulture);
            }
        }

        internal static string LlcBytesReceivedDownlink
        {
            get
            {
                return ResourceManager.GetString("LlcBytesReceivedDownlink", resourceCulture);
            }
        }

        internal static string LlcBytesSentUplink
        {
            get
            {
                return ResourceManager.GetString("LlcBytesSentUplink", resourceCulture);
            }
        }

        internal static string LlcThroughputDownlink
        {
            get
            {
                return ResourceManager.GetString("LlcThroughputDownlink", resourceCulture);
            }
        }

        internal static string LlcThroughputUplink
        {
            get
            {
                return ResourceManager.GetString("LlcThroughputUplink", resourceCulture);
            }
        }

        internal static string PdchUtilizationControlDownlink
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationControlDownlink", resourceCulture);
            }
        }

        internal static string PdchUtilizationControlDownlinkTotal
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationControlDownlinkTotal", resourceCulture);
            }
        }

        internal static string PdchUtilizationControlUplink
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationControlUplink", resourceCulture);
            }
        }

        internal static string PdchUtilizationControlUplinkTotal
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationControlUplinkTotal", resourceCulture);
            }
        }

        internal static string PdchUtilizationFreeDataUplink
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationFreeDataUplink", resourceCulture);
            }
        }

        internal static string PdchUtilizationFreeDataUplinkTotal
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationFreeDataUplinkTotal", resourceCulture);
            }
        }

        internal static string PdchUtilizationOtherDataDownlink
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationOtherDataDownlink", resourceCulture);
            }
        }

        internal static string PdchUtilizationOtherDataDownlinkTotal
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationOtherDataDownlinkTotal", resourceCulture);
            }
        }

        internal static string PdchUtilizationOwnDataDownlink
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationOwnDataDownlink", resourceCulture);
            }
        }

        internal static string PdchUtilizationOwnDataDownlinkTotal
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationOwnDataDownlinkTotal", resourceCulture);
            }
        }

        internal static string PdchUtilizationOwnDataUplink
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationOwnDataUplink", resourceCulture);
            }
        }

        internal static string PdchUtilizationOwnDataUplinkTotal
        {
            get
            {
                return ResourceManager.GetString("PdchUtilizationOwnDataUplinkTotal", resourceCulture);
            }
        }

        internal static string RlcBlockErrorRateDownlink
        {
            get
            {
                return ResourceManager.GetString("RlcBlockErrorRateDownlink", resourceCulture);
            }
        }

        internal static string RlcBlockErrorRateUplink
        {
            get
            {
                return ResourceManager.GetString("RlcBlockErrorRateUplink", resourceCulture);
            }
        }

        internal static string RlcBytesReceivedDownlink
        {
            get
            {
                return ResourceManager.GetString("RlcBytesReceivedDownlink", resourceCulture);
            }
        }

        internal static string RlcBytesSentUplink
        {
            get
            {
                return ResourceManager.GetString("RlcBytesSentUplink", resourceCulture);
            }
        }

        internal static string RlcThroughputDownlink
        {
            get
            {
                return ResourceManager.GetString("RlcThroughputDownlink", resourceCulture);
            }
        }

        internal static string RlcThroughputDownlinkPercent
        {
            get
            {
                return ResourceManager.GetString("RlcThroughputDownlinkPercent", resourceCulture);
            }
        }

        internal static string RlcThroughputUplink
        {
            get
            {
                return ResourceManager.GetString("RlcThroughputUplink", resourceCulture);
            }
        }

        internal static string RlcThroughputUplinkPercent
        {
            get
            {
                return ResourceManager.GetString("RlcThroughputUplinkPercent", resourceCulture);
            }
        }

        internal static string SndcpBlockErrorRateDownlink
        {
            get
            {
                return ResourceManager.GetString("SndcpBlockErrorRateDownlink", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
