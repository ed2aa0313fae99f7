// Written: the value tables that formatters look up and that stood nowhere (the generated tables of Tables/ hold the rest).
// The texts of their values are not known: each gives the value's name (an enum member's name, else its number), as the
// generated tables do for a value they do not list. Guess: the original texts are not known.
namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Globalization;

    /// <summary>The text of a value no table lists: an enum member's name, else the number.</summary>
    internal static class TableText
    {
        internal static string Of<T>(T key)
        {
            object value = key;
            if (value == null)
                return string.Empty;
            Type type = value.GetType();
            if (type.IsEnum && Enum.IsDefined(type, value))
                return Enum.GetName(type, value);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AckNack_1282Table
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ActualMuxValues13kbpsSetATable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AnalogEntryReasonTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellBarredTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellCyclicPrefixType1BitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CellSelectionTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class CodingTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DmssMessageSeverityResponseTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FingerStatus_AssignedTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GeneralizedSearcher_SubPacketIdTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LatencyInfoPresentEnumTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LossTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRadioBearerTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class LteRlcModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MessageIdentifierTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MirrorHoppingTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NorriraMEASUREMENT_TYPETable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PDCP_TYPETable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PLMN_ActionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_102D_PilotTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_ACC_RATETable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_MeasurementTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_SmallFrequencyBandTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Q_SystemDeterminationStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommAntennaTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommAtTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommBcchFrameQualityTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCRCIs24BitTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCallStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmCallEventEndStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommCmServiceStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoAccessAttemptResultTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoAcquisitionStageTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoConnectionReleaseReasonTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoMCSearcherStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoReverseAckNackFlagTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvDoSleep_CcStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvdoAtStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvdoHdrHybridModeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvdoInitStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommEvdoRouteUpdateStateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommFccchBitRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommFdchFrame_RPICHTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommFingerLockTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommHandsetEmulation_HoldTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommNumberingPlanTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommPacketStatusTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommPacketStreamTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommRLPPacketSequenceLengthTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommRLPRacketStreamTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommRlpRxChannelTypeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommTuneawayReasonTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommTxRlpChannelRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RatResultCodeTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ReleaseCause_tableTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ResourceReoccurringTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SchFrameRateTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SfHighTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SipInfoDirectionTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TddSubFrameAssignmentsTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TimingAdvanceIncludedTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class YesNoTable
    {
        public static string Lookup<T>(T key)
        {
            return TableText.Of(key);
        }
    }

}

namespace NORRIRA.Decoder.Text.Qualcomm.BitMaskTables
{
    using System;
    using System.CodeDom.Compiler;

    // The names of its bits are not known: a set bit is named by its number, as "Bit n".
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EgrpsRlcUlAckNackBitmask_tableBitMaskTable
    {
        public static String Lookup(Int32 bitNo, UInt64 value)
        {
            if (value == 0)
                return "None";
            return (value & (1UL << bitNo)) != 0 ? "Bit " + bitNo : String.Empty;
        }
    }
}
