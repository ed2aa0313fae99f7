// Written for this build: the value tables that the formatters look up and that stood nowhere (their texts are not in
// the source). A value whose field is an enumeration shows the name of its member; any other value is unknown to the
// table. Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System;

    /// <summary>The lookup that the written tables share.</summary>
    internal static class WrittenTable
    {
        internal static string Lookup(object key)
        {
            if (key is Enum && Enum.IsDefined(key.GetType(), key))
            {
                return key.ToString();
            }
            return DecoderConstants.UnknownTableValue;
        }
    }

    internal static class AcessBurstTypeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class BandwidthTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class CCPERCapabilityTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class CONTENT_TYPETable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class CSRStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class CellGPRSSupportTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class DOWNLINK_UPLINKTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class ESGretrievalUnicastTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class EdchTransportBlockSizeTableEnumTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class EsmStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LLCCipheringTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LteLasMacStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LteLoopbackModeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LtePdcpRBInfoStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LtePdcpRbIdTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LtePdcpSecurityStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class LteRbTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class MMTimerEventTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class MPHCauseTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class MTVBearerTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class NC_REPORTING_PERIODTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class NetworkOperatingModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class NonServingErgchListItemTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class PDPTypeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class PLMNSelectionModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class PhichDurationTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class PropertyTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class R98R99ModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class REORDERINGTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RRC_EST_CAUSETable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RRC_REEST_CAUSETable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RRC_RELEASE_CAUSETable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RTSPFSMEventTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RTSPOperationEventTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RTSPRequestTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RatStateModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RbIdTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RegistrationStatusTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RlcStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcCcchMessageEventTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcCellSelectionStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcCellSelectionSubStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcInterRatHoFailureTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcMeasurementStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcProtErrCauseTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class RrcStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class SndcpHeaderCompressionTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class SndcpStateTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class SsdtCellIdentityTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class T3192TypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TVPAvailSpreadFactorTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TVPInterFreqEventIDTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TVPPowerControlAlgorithmTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TVPPunctLimitTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TVP_FCH_ResultTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TransferModeTableTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TransmissionTypeEnumTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TransportChannelTypeTvpTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpAddrTypeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpAmrBlockTypeFullRateDownlinkTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpAmrCSBlockTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpAmrTchBlockTypeFUlTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpAmrTchBlockTypeHUlTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpBaseBlockTypeModeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpBlockQualityPdchNotSentSentTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpCVTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpCodingTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpConnectionStateTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpEventDeregisterTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpEventIPCauseTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpEventLLCauseTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpEventLLFTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpEventRRTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpGrantTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpMACModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpPdchBlockTypeDTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpPdchBlockTypeUTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpPsrStateTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpRCStateTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpRLCModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpResegmentTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpRrcChannelTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpSmStateTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpTotalTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpUlTchNonAmrSpeechFrameTypesTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpWasScanningModeTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class ULMethodTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class UNSUCCESS_SUCCESSTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpSystemTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class TvpRadioPriorityLevelValueTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }

    internal static class SLStateTypeTable
    {
        public static string Lookup(object key)
        {
            return WrittenTable.Lookup(key);
        }
    }
}
