// Written: the LTE grant manager dedicated configuration of log packet versions 4 to 6, which
// QualcommLteGrantManagerDedicatedConfiguration decodes; it stood nowhere. Its members as 082's formatter lists them:
// the configuration of version 3, each part's fields flat and empty (null) where the part is absent, and the 3GPP
// standards version. Guesses: the layout is version 3's (IeGmDedicatedConfigVersion3 reads it), the 3GPP standards
// version is the first byte of the 24 bits version 3 skips, P0-UE-PUCCH is shown in two halves (high part: its upper
// two bits, signed; low part: its lower two bits), and the SR prohibit timer and the CQI mask, which version 3 does not
// carry, stay empty.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGmDedicatedConfigVersion4
    {
        public byte _3gppStandardsVersion { get; internal set; }

        public ConfigurationBit SrCfgPresent { get; internal set; }
        public EnabledBit? OptionalSrEnable { get; internal set; }
        public ushort? OptionalSrPucchResourceIndex { get; internal set; }
        public byte? OptionalSrConfigurationIndex { get; internal set; }
        public byte? OptionalSrMaximumTransmissions { get; internal set; }
        public byte? OptionalSrProhibitTimer { get; internal set; }

        public ConfigurationBit CqiCfgPresent { get; internal set; }
        public EnabledBit? OptionalCqiEnable { get; internal set; }
        public PresentBit? OptionalCqiReportingAperiodicPresent { get; internal set; }
        public CqiReportingModeAperiodicValue? OptionalCqiReportingModeAperiodic { get; internal set; }
        public byte? OptionalNominalPdschRsEpreOffset { get; internal set; }
        public PresentBit? OptionalCqiReportingPeriodicPresent { get; internal set; }
        public EnabledBit? OptionalCqiReportingPeriodicEnable { get; internal set; }
        public CqiFormatIndicator? OptionalCqiFormatIndicator { get; internal set; }
        public AllowedBit? OptionalSimultaneousAckNackAndCqi { get; internal set; }
        public ushort? OptionalCqiPucchResourceIndex { get; internal set; }
        public ushort? OptionalRiConfigIndex { get; internal set; }
        public EnabledBit? OptionalRiConfigEnabled { get; internal set; }
        public byte? OptionalK { get; internal set; }
        public ushort? OptionalCqiPmiConfigIndex { get; internal set; }
        public uint? OptionalCqiMask { get; internal set; }

        public ConfigurationBit SrsCfgPresent { get; internal set; }
        public EnabledBit? OptionalSrsEnable { get; internal set; }
        public byte? OptionalSrsBandwidth { get; internal set; }
        public byte? OptionalSrsHoppingBandwidth { get; internal set; }
        public byte? OptionalFrequencyDomainPosition { get; internal set; }
        public LteUplinkDedicatedSrsConfigurationDurationBit? OptionalDuration { get; internal set; }
        public byte? OptionalTxCombination { get; internal set; }
        public byte? OptionalCyclicShift { get; internal set; }
        public ushort? OptionalSrsConfigIndex { get; internal set; }

        public ConfigurationBit PhrCfgPresent { get; internal set; }
        public EnabledBit? OptionalPhrEnable { get; internal set; }
        public ushort? OptionalPeriodicPhrTimerValue { get; internal set; }
        public ushort? OptionalProhibitPhrTimerValue { get; internal set; }
        public byte? OptionalDlPathlossChangeThreshold { get; internal set; }

        public ConfigurationBit PuschTpcCfgPresent { get; internal set; }
        public EnabledBit? OptionalPuschTpcEnable { get; internal set; }
        public TpcDciFormatBit? OptionalPuschTpcDciFormat { get; internal set; }
        public byte? OptionalPuschTpcIndex { get; internal set; }
        public ushort? OptionalPuschTpcRnti { get; internal set; }

        public ConfigurationBit PucchTpcCfgPresent { get; internal set; }
        public EnabledBit? OptionalPucchTpcEnable { get; internal set; }
        public TpcDciFormatBit? OptionalPucchTpcDciFormat { get; internal set; }
        public byte? OptionalPucchTpcIndex { get; internal set; }
        public ushort? OptionalPucchTpcRnti { get; internal set; }

        public ConfigurationBit UlschCfgPresent { get; internal set; }
        public byte? OptionalMaxHarqTransmissions { get; internal set; }
        public byte? OptionalTtiBundlingEnabled { get; internal set; }

        public ConfigurationBit UlPowerControlCfgPresent { get; internal set; }
        public EnabledBit? OptionalAccumulationEnabled { get; internal set; }
        public sbyte? OptionalP0UePusch { get; internal set; }
        public sbyte? OptionalP0UePucch_HighPart { get; internal set; }
        public byte? OptionalP0UePucch_LowPart { get; internal set; }
        public EnabledBit? OptionalDeltaMcsEnabled { get; internal set; }
        public byte? OptionalP_SrsOffset { get; internal set; }

        public ConfigurationBit PuschCfgPresent { get; internal set; }
        public byte? OptionalDeltaOffsetAckIndex { get; internal set; }
        public byte? OptionalDeltaOffsetCqiIndex { get; internal set; }
        public byte? OptionalDeltaOffsetRiIndex { get; internal set; }

        public ConfigurationBit PucchCfgPresent { get; internal set; }
        public EnabledBit? OptionalPucchCfgEnable { get; internal set; }
        public byte? OptionalAckNakFeedbackMode { get; internal set; }
        public EnabledBit? OptionalAckNakRepetitionEnabled { get; internal set; }
        public byte? OptionalAckNakRepetitionFactor { get; internal set; }
        public ushort? Optionaln1PucchAnRep { get; internal set; }

        public ConfigurationBit AntennaCfgPresent { get; internal set; }
        public byte? OptionalTransmissionMode { get; internal set; }
        public EnabledBit? OptionalTxAntennaSelection { get; internal set; }
        public TxAntennaSelectionControl? OptionalTxAntennaSelectionControl { get; internal set; }
        public uint AntennaCodebookSubsetRestriction_LowPart { get; internal set; }
        public uint AntennaCodebookSubsetRestriction_HighPart { get; internal set; }

        public ConfigurationBit CdrxCfgPresent { get; internal set; }
        public EnabledBit? OptionalCdrxCfgEnable { get; internal set; }
        public byte? OptionalCdrxOnDurationTimer { get; internal set; }
        public ushort? OptionalCdrxInactivityTimer { get; internal set; }
        public byte? OptionalCdrxDlDrxRetxTimer { get; internal set; }
        public ushort? OptionalCdrxLongCycleLength { get; internal set; }
        public ushort? OptionalCdrxCycleStartOffset { get; internal set; }
        public EnabledBit? OptionalCdrxShortDrxCycleEnable { get; internal set; }
        public ushort? OptionalCdrxShortDrxCycleLength { get; internal set; }
        public byte? OptionalCdrxShortDrxTimer { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cursor versionCursor = new Cursor<byte>(cursor.BitPosition, cursor.UpperBitBound + 1, true);
            this._3gppStandardsVersion = DataBitConverter.ToByteBigEndian(frame.Data, versionCursor);

            IeGmDedicatedConfigVersion3 v3 = new IeGmDedicatedConfigVersion3();
            v3.Decode(frame, cursor, context);

            this.SrCfgPresent = v3.SrCfgPresent;
            IeSrConfiguration sr = v3.OptionalSrConfiguration;
            if (sr != null)
            {
                this.OptionalSrEnable = sr.SrEnable;
                this.OptionalSrPucchResourceIndex = sr.SrPucchResourceIndex;
                this.OptionalSrConfigurationIndex = sr.SrConfigurationIndex;
                this.OptionalSrMaximumTransmissions = sr.SrMaximumTransmissions;
            }

            this.CqiCfgPresent = v3.CqiCfgPresent;
            IeLteGrantManagerDedicatedCqiConfigurationPart2 cqi2 = v3.OptionalCqiConfigurationPart2;
            if (cqi2 != null)
            {
                this.OptionalCqiEnable = v3.OptionalCqiConfigurationPart1.CqiEnable;
                this.OptionalCqiReportingAperiodicPresent = v3.OptionalCqiConfigurationPart1.OptionalCqiReportingAperiodicPresent;
                this.OptionalCqiReportingModeAperiodic = cqi2.OptionalCqiReportingModeAperiodic;
                this.OptionalNominalPdschRsEpreOffset = cqi2.NominalPdschRsEpreOffset;
                this.OptionalCqiReportingPeriodicPresent = cqi2.CqiReportingPeriodicPresent;
                this.OptionalCqiReportingPeriodicEnable = cqi2.CqiReportingPeriodicEnable;
                this.OptionalCqiFormatIndicator = cqi2.CqiFormatIndicator;
                this.OptionalSimultaneousAckNackAndCqi = cqi2.SimultaneousAckNackAndCqi;
                this.OptionalCqiPucchResourceIndex = cqi2.CqiPucchResourceIndex;
            }

            IeLteGrantManagerDedicatedCqiConfigurationPart3 cqi3 = v3.OptionalCqiConfigurationPart3;
            if (cqi2 != null && cqi3 != null)
            {
                this.OptionalRiConfigIndex = cqi2.RiConfigIndex;
                this.OptionalRiConfigEnabled = cqi3.RiConfigEnabled;
                this.OptionalK = cqi3.K;
                this.OptionalCqiPmiConfigIndex = cqi3.CqiPmiConfigIndex;
            }

            this.SrsCfgPresent = v3.SrsCfgPresent;
            IeLteGrantManagerDedicatedSrsConfigurationPart1 srs1 = v3.OptionalSrsConfigurationPart1;
            if (srs1 != null)
            {
                this.OptionalSrsEnable = srs1.SrsEnable;
                this.OptionalSrsBandwidth = srs1.SrsBandwidth;
                this.OptionalSrsHoppingBandwidth = srs1.SrsHoppingBandwidth;
                this.OptionalFrequencyDomainPosition = srs1.FrequencyDomainPosition;
                this.OptionalDuration = srs1.Duration;
                this.OptionalTxCombination = srs1.TxCombination;
                this.OptionalCyclicShift = srs1.CyclicShift;
            }

            if (v3.OptionalSrsConfigurationPart2 != null)
            {
                this.OptionalSrsConfigIndex = v3.OptionalSrsConfigurationPart2.SrsConfigIndex;
            }

            this.PhrCfgPresent = v3.PhrCfgPresent;
            IePhrConfigurationPart1 phr1 = v3.OptionalPhrConfigurationPart1;
            if (phr1 != null)
            {
                this.OptionalPhrEnable = phr1.PhrEnable;
                this.OptionalPeriodicPhrTimerValue = phr1.PeriodicPhrTimerValue;
                this.OptionalProhibitPhrTimerValue = phr1.ProhibitPhrTimerValue;
            }

            if (v3.OptionalPhrConfigurationPart2 != null)
            {
                this.OptionalDlPathlossChangeThreshold = v3.OptionalPhrConfigurationPart2.DlPathlossChangeThreshold;
            }

            this.PuschTpcCfgPresent = v3.PuschTpcCfgPresent;
            IePuschTpcConfiguration puschTpc = v3.OptionalPuschTpcConfiguration;
            if (puschTpc != null)
            {
                this.OptionalPuschTpcEnable = puschTpc.PuschTpcEnable;
                this.OptionalPuschTpcDciFormat = puschTpc.PuschTpcDciFormat;
                this.OptionalPuschTpcIndex = puschTpc.PuschTpcIndex;
                this.OptionalPuschTpcRnti = puschTpc.PuschTpcRnti;
            }

            this.PucchTpcCfgPresent = v3.PucchTpcCfgPresent;
            if (v3.OptionalPucchTpcConfigurationPart1 != null)
            {
                this.OptionalPucchTpcEnable = v3.OptionalPucchTpcConfigurationPart1.PucchTpcEnable;
                this.OptionalPucchTpcDciFormat = v3.OptionalPucchTpcConfigurationPart1.PucchTpcDciFormat;
            }

            if (v3.OptionalPucchTpcConfigurationPart2 != null)
            {
                this.OptionalPucchTpcIndex = v3.OptionalPucchTpcConfigurationPart2.PucchTpcIndex;
                this.OptionalPucchTpcRnti = v3.OptionalPucchTpcConfigurationPart2.PucchTpcRnti;
            }

            this.UlschCfgPresent = v3.UlschCfgPresent;
            if (v3.OptionalUlschConfiguration != null)
            {
                this.OptionalMaxHarqTransmissions = v3.OptionalUlschConfiguration.MaxHarqTransmissions;
                this.OptionalTtiBundlingEnabled = v3.OptionalUlschConfiguration.TtiBundlingEnabled;
            }

            this.UlPowerControlCfgPresent = v3.UlPowerControlCfgPresent;
            IeLteGrantManagerDedicatedUlPowerControlConfiguration power = v3.OptionalUlPowerControlConfiguration;
            if (power != null)
            {
                this.OptionalAccumulationEnabled = power.AccumulationEnabled;
                this.OptionalP0UePusch = power.P0UePusch;
                this.OptionalP0UePucch_HighPart = (sbyte)(power.P0UePucch >> 2);
                this.OptionalP0UePucch_LowPart = (byte)(power.P0UePucch & 0x3);
                this.OptionalDeltaMcsEnabled = power.DeltaMcsEnabled;
                this.OptionalP_SrsOffset = power.P_SrsOffset;
            }

            this.PuschCfgPresent = v3.PuschCfgPresent;
            if (v3.OptionalPuschConfiguration != null)
            {
                this.OptionalDeltaOffsetAckIndex = v3.OptionalPuschConfiguration.DeltaOffsetAckIndex;
                this.OptionalDeltaOffsetCqiIndex = v3.OptionalPuschConfiguration.DeltaOffsetCqiIndex;
                this.OptionalDeltaOffsetRiIndex = v3.OptionalPuschConfiguration.DeltaOffsetRiIndex;
            }

            this.PucchCfgPresent = v3.PucchCfgPresent;
            if (v3.OptionalPucchConfigurationPart1 != null)
            {
                this.OptionalPucchCfgEnable = v3.OptionalPucchConfigurationPart1.PucchCfgEnable;
                this.OptionalAckNakFeedbackMode = v3.OptionalPucchConfigurationPart1.AckNakFeedbackMode;
                this.OptionalAckNakRepetitionEnabled = v3.OptionalPucchConfigurationPart1.AckNakRepetitionEnabled;
            }

            if (v3.OptionalPucchConfigurationPart2 != null)
            {
                this.OptionalAckNakRepetitionFactor = v3.OptionalPucchConfigurationPart2.AckNakRepetitionFactor;
                this.Optionaln1PucchAnRep = v3.OptionalPucchConfigurationPart2.n1PucchAnRep;
            }

            this.AntennaCfgPresent = v3.AntennaCfgPresent;
            if (v3.OptionalAntennaConfigurationPart1 != null)
            {
                this.OptionalTransmissionMode = v3.OptionalAntennaConfigurationPart1.TransmissionMode;
                this.OptionalTxAntennaSelection = v3.OptionalAntennaConfigurationPart1.TxAntennaSelectionEnabled;
                this.OptionalTxAntennaSelectionControl = v3.OptionalAntennaConfigurationPart1.OptionalTxAntennaSelectionControl;
            }

            if (v3.OptionalAntennaConfigurationPart2 != null)
            {
                this.AntennaCodebookSubsetRestriction_LowPart = v3.OptionalAntennaConfigurationPart2.CodebookSubsetRestrictionLeastSignificantWord;
                this.AntennaCodebookSubsetRestriction_HighPart = v3.OptionalAntennaConfigurationPart2.CodebookSubsetRestrictionMostSignificantWord;
            }

            this.CdrxCfgPresent = v3.CdrxCfgPresent;
            if (v3.OptionalCdrxConfigurationPart1 != null)
            {
                this.OptionalCdrxCfgEnable = v3.OptionalCdrxConfigurationPart1.CdrxEnable;
                this.OptionalCdrxOnDurationTimer = v3.OptionalCdrxConfigurationPart1.OnDurationTimer;
                this.OptionalCdrxInactivityTimer = v3.OptionalCdrxConfigurationPart1.InactivityTimer;
                this.OptionalCdrxDlDrxRetxTimer = v3.OptionalCdrxConfigurationPart1.DlDrxRetxTimer;
            }

            if (v3.OptionalCdrxConfigurationPart2 != null)
            {
                this.OptionalCdrxLongCycleLength = v3.OptionalCdrxConfigurationPart2.LongCycleLen;
                this.OptionalCdrxCycleStartOffset = v3.OptionalCdrxConfigurationPart2.CycleStartOffset;
            }

            if (v3.OptionalCdrxConfigurationPart3 != null)
            {
                this.OptionalCdrxShortDrxCycleEnable = v3.OptionalCdrxConfigurationPart3.ShortDrxCycleEnable;
                this.OptionalCdrxShortDrxCycleLength = v3.OptionalCdrxConfigurationPart3.ShortDrxCycleLen;
                this.OptionalCdrxShortDrxTimer = v3.OptionalCdrxConfigurationPart3.ShortDrxTimer;
            }
        }
    }
}
