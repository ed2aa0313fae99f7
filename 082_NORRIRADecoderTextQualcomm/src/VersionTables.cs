// Written: the value tables whose generated files (left out, see the csproj) were made for another version of 210's enums
// (their entries name enum members that 210's enums do not have). Each gives the value's name, as the generated tables
// do for a value they do not list (TableText.Of); a two-argument Lookup(bit, value) names the bit if the value has it set.
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AccessReasonTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ActModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AllocationTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AllowedBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AmrCodecRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AmrWbCodecRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AntennaTransmissionModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BandTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CampStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CarrierIndexTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CarrierStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CdrxEventTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellCyclicPrefixTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellReselFailureCauseTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CodecTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CodecTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CommonSearcherStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ConfigurationBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ConnectionStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CqiFormatIndicatorTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CqiTypeMultiCarrierTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CyclicPrefixTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DemapperTransmissionSchemeVersion1Table
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DemapperTransmissionSchemeVersion23Table
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DtxTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmSubstateDeregisteredTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmSubstateRegisteredTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmSubstateServiceRequestInitiatedTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EmmSubstateTrackingAreaUpdatingInitiatedTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EventRatTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FpachStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameRateAmrTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameTypeAmrTxTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameTypeIndexAmrNbTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GsmBandTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class High2InclTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HoFailureCauseTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HoppingFlagTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HsdpaPhyChanTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ImsCauseIdTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ImsEventMessageIdTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ImsRatTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Low2InclTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteBearerStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteCellChangeTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteDciFormatTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteNumberOfRxAntennasTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LtePdcpConfigurationReasonTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LtePdschModulationForStreamTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteReselectionCandidateRatTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcConfigurationReasonTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteUeMobilityStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacHsdpaActionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MacRenbebexLogicalChannelModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MbsfnConfigAllocationPeriodTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PucchTxFormatTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteCyclicPrefixTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PuschTxTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PresentBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UlBandwidthsTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UlDelayBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DrxModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TxTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhichValueTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class UlCyclicPrefixLengthTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CrcResultBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class BRS_EVENTTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MidambleAllocModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ModulationTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MsgTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoDRCRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NeighborBlackListIndexTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PccpchDetetionTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhichIncludedBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhrTriggerTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PictureCodingTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PucchReportType2Table
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PucchReportTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PucchReportingSubmodeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PwrChannelTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCRCStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCallTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCcStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmCallEventNameTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmCurrentNetworkSelectionModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmOperatingModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmSystemModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteRrcStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommPacketTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommPhysicalRevision_FLTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommSystemModeBit8Table
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoAcquisitionModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommBcchCodeRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoSearcherStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ChangedFields32BitsTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }

        public static string Lookup<T>(T bit, T value)
        {
            ulong b = Convert.ToUInt64(bit, CultureInfo.InvariantCulture);
            ulong v = Convert.ToUInt64(value, CultureInfo.InvariantCulture);
            if (b == 0)
                return v == 0 ? TableText.Of(bit) : string.Empty;
            return (v & b) == b ? TableText.Of(bit) : string.Empty;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoAcquisitionResultTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AnalogHandoffTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommSequenceTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SchRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CallTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CallOriginationTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RaRntiTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RankIndexTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcDownlinkStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlcUplinkStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RlfCauseTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RuimTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RxAntennaIndexTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SbTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ServingCellIndexTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SfType3BitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SlotNumberTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SrbCipherAlgorithmTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SrchAbortFlagTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SsDecisionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SsTpcSymbolsEnumTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TDSRrcStateEnumTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteNasEmmStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SfTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Qualcomm3BitLteMeasurementBandWidthTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MtchActionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmOverallCallStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SrchPruningEnumTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Srs2ndSlotTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MonitorPatternTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LtePuschModOrderTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteNumberOfTxAntennasTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PduStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteSpatialRankTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcRadioBearerModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class McchConfigActionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PhichDurationsTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmModePreferenceTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FrameTypeIndexAmrWbTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TaskCellMbmsSetPnPacketTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimerStateEnumTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TpcDciFormatBitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TxAntennaSelectionControlTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtpTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EFR_FR_FrameTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RtpRatTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FTPDirectionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PilotRecTypeTableTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HRStatusFlagTableTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class modulationtypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class secondIntlvModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ssTpcSymbolsTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class timingIndTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class tpcStepSizeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class tstdIndTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

}
